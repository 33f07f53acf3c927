/*
 * Builds a Code 128 symbol from application-identifier element strings and can stack a
 * two-dimensional composite component above it. CreateBars splits the text at the first '|' into a
 * linear part and a composite part and validates them: per-element GS1 rules when that flag is on,
 * otherwise a character-set check. EncodeBars then expands parenthesized identifiers with the
 * shared length table and turns the result into symbol values, either automatically or from
 * explicit set hints. It adds the mod-103 checksum and draws one pattern per value. When
 * CompositeMode is above zero and the data is long enough, it tries up to three component encoders
 * in turn and places their shapes above the linear bars, with a one-module separator row between
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// Per-instance state is the linear text, the composite text, CompositeMode and DataLength. The
	/// identifier length table, the pattern table and the two prefix lists are static and shared by
	/// every instance, and are filled once by the static constructor.
	/// </summary>
	internal class Gs1128Barcode2 : BarcodeBase3
	{
		/// <summary>
		/// Holds one pattern string per Code 128 symbol value. EncodeBars indexes it directly with
		/// each symbol character, so it needs an entry for every value the encoders can emit, up to
		/// the highest start value and the checksum.
		/// </summary>
		private static string[] barPatterns;

		/// <summary>
		/// Holds the label text built in EncodeBars, and only when human-readable output is on. It
		/// is either the text with its length markers turned back into parentheses, or the output
		/// of ToHumanReadable.
		/// </summary>
		protected string ExpandedText;

		/// <summary>
		/// Maps an identifier number (int key, so "01" is stored as 1) to the total element length
		/// including the identifier digits; -1 means variable length. A missing key reads back as
		/// null, which ExpandApplicationIds and ToHumanReadable both treat as an unknown
		/// identifier.
		/// </summary>
		private static Hashtable applicationIdLengths = new Hashtable();

		/// <summary>
		/// Style argument passed to AddPattern for every data, start and checksum symbol; only the
		/// final pattern uses a different style.
		/// </summary>
		private static string patternStyle = ResourceStrings.LookupString(641613618);

		/// <summary>
		/// Set only inside EncodeBars when CompositeMode &gt; 0, as the symbol count plus two. It
		/// gates the composite (at least 9), feeds the Pdf417 Dimension and sets the column count
		/// used for alignment.
		/// </summary>
		internal int DataLength;

		/// <summary>
		/// 0 means no composite. 1, 2 and 3 choose the first component encoder to try, and a
		/// failure steps the mode up to the next one. CreateBars only ever lowers it to 0, so a
		/// caller must set it beforehand to get a composite.
		/// </summary>
		internal short CompositeMode;

		/// <summary>
		/// Text after the first '|' in the input; empty when there is none.
		/// </summary>
		private string compositeData = string.Empty;

		private bool gs1Enabled;

		/// <summary>
		/// Three-character prefixes read from resources. ValidateCountryPrefix and
		/// ValidateIssuerCountry search this list linearly.
		/// </summary>
		private static string[] currencyCodes;

		/// <summary>
		/// Three-character prefixes read from resources. The ValidateIssuer* methods search this
		/// list linearly.
		/// </summary>
		private static string[] countryCodes;

		/// <summary>
		/// Order matters here: SetLength and SetLengthRange overwrite existing keys, so a later
		/// call wins over an earlier range covering the same number.
		/// </summary>
		static Gs1128Barcode2()
		{
			currencyCodes = LookupAll(641615744, 641623031, 641615754, 641612438, 641615868, 641623031, 641615846, 641615848, 641615848, 641612486, 641615826, 641615812, 641615822, 641623031, 641615664, 641615674, 641615660, 641615638, 641615640, 641615618, 641623031, 641615732, 641615742, 641615712, 641615722, 641615708, 641615686, 641615688, 641615868, 641623033, 641615538, 641615524, 641615534, 641615868, 641615504, 641615514, 641615742, 641615500, 641612198, 641615606, 641615608, 641615586, 641615572, 641615608, 641615608, 641615582, 641615552, 641615562, 641615822, 641615822, 641615420, 641615398, 641615400, 641615378, 641615608, 641615364, 641615374, 641615742, 641615472, 641615482, 641615468, 641615446, 641623031, 641612272, 641615448, 641615426, 641615848, 641615284, 641615868, 641615294, 641612094, 641615868, 641615608, 641612038, 641623031, 641612074, 641623031, 641615264, 641615448, 641615274, 641623031, 641623031, 641623031, 641615260, 641623031, 641615608, 641615238, 641615240, 641623031, 641615346, 641615332, 641623031, 641615448, 641615848, 641623031, 641615868, 641611938, 641615342, 641615312, 641615742, 641615322, 641612006, 641615868, 641615822, 641623031, 641615308, 641615158, 641615160, 641615138, 641615722, 641615124, 641615134, 641615104, 641615114, 641623031, 641615342, 641615228, 641623031, 641615206, 641615208, 641615342, 641615186, 641615172, 641615182, 641615822, 641615024, 641615034, 641615020, 641614998, 641615000, 641623031, 641614978, 641615092, 641615102, 641615072, 641615082, 641615068, 641623031, 641623031, 641615046, 641615048, 641614898, 641614884, 641614894, 641614864, 641615742, 641623031, 641615868, 641623031, 641614874, 641614860, 641623031, 641614966, 641614968, 641614946, 641615868, 641614932, 641623031, 641614942, 641623031, 641615848, 641614912, 641614922, 641645500, 641645478, 641615102, 641615822, 641645480, 641623031, 641615260, 641615364, 641645458, 641615742, 641645444, 641615364, 641615822, 641615868, 641615524, 641645454, 641645552, 641615868, 641645562, 641615868, 641645548, 641645526, 641645528, 641645506, 641615364, 641645364, 641623031, 641615868, 641645374, 641623031, 641645344, 641645354, 641645340, 641623031, 641645318, 641615848, 641615848, 641623031, 641623031, 641615848, 641645320, 641623031, 641645426, 641645412, 641615742, 641645422, 641645392, 641645402, 641645388, 641615446, 641645238, 641623031, 641623031, 641645240, 641645218, 641615102, 641645204, 641623031, 641645214, 641645184, 641645194, 641615524, 641645308, 641645286, 641615068, 641645288, 641645266, 641645252, 641645262, 641645104, 641645114, 641645100, 641615868, 641615742, 641615364, 641645078, 641645080, 641645058, 641645172, 641645182, 641615868, 641615822, 641645152, 641645162, 641645148, 641615342, 641615868, 641615868, 641645126, 641645128, 641644978, 641644964, 641644974, 641644944, 641644954, 641615868, 641615868, 641615260, 641614912, 641644940, 641645046, 641645048, 641645026, 641645012, 641645022, 641644992, 641645002, 641644860, 641644838, 641644840, 641644818, 641644804);
			countryCodes = LookupAll(641644814, 641615754, 641612438, 641644912, 641612418, 641644922, 641644908, 641612474, 641644886, 641612486, 641615826, 641615812, 641615822, 641644888, 641612508, 641615674, 641615660, 641615638, 641615640, 641612406, 641644866, 641615732, 641644724, 641615712, 641615708, 641615686, 641644734, 641644704, 641615538, 641644714, 641644700, 641644678, 641615504, 641612338, 641644680, 641615500, 641615606, 641612386, 641615586, 641612198, 641615572, 641644786, 641644772, 641615582, 641615562, 641644782, 641644752, 641615420, 641615400, 641644762, 641644748, 641644598, 641615374, 641615472, 641615482, 641644600, 641644578, 641612272, 641644564, 641615448, 641615426, 641612246, 641615284, 641644574, 641615294, 641612094, 641644544, 641612038, 641612040, 641612060, 641615264, 641644554, 641615274, 641644668, 641644646, 641622137, 641644648, 641644626, 641644612, 641615238, 641644622, 641646512, 641646522, 641615332, 641612146, 641646508, 641646486, 641611958, 641646488, 641611938, 641646466, 641615312, 641646580, 641615322, 641612006, 641646590, 641646560, 641615308, 641615158, 641615160, 641615138, 641615722, 641615124, 641615104, 641615114, 641646570, 641646556, 641615228, 641646534, 641615206, 641615208, 641646536, 641615186, 641615172, 641615182, 641646386, 641615024, 641615034, 641615020, 641614998, 641615000, 641646372, 641614978, 641615092, 641615072, 641615082, 641646382, 641646352, 641646362, 641615046, 641615048, 641646348, 641614884, 641614894, 641614864, 641646454, 641646456, 641646434, 641646420, 641614874, 641614860, 641646430, 641614968, 641646400, 641614932, 641646410, 641614942, 641646268, 641646246, 641614912, 641646248, 641645500, 641645478, 641646226, 641645480, 641646212, 641646222, 641615364, 641645458, 641646320, 641645444, 641646330, 641646316, 641646294, 641615524, 641645454, 641645552, 641646296, 641646274, 641646132, 641645548, 641645526, 641645528, 641645506, 641646142, 641646112, 641646122, 641646108, 641645374, 641646086, 641645354, 641645340, 641646088, 641646194, 641645318, 641646180, 641646190, 641646160, 641646170, 641646156, 641645320, 641646006, 641645426, 641645412, 641646008, 641645986, 641645392, 641645402, 641645388, 641645972, 641645982, 641645952, 641645240, 641645218, 641615102, 641645962, 641645204, 641646076, 641645214, 641646054, 641646056, 641646034, 641645308, 641645286, 641615068, 641645252, 641646020, 641646030, 641645114, 641645100, 641645872, 641645882, 641645868, 641645078, 641645080, 641645058, 641645846, 641645848, 641645826, 641645940, 641645152, 641645950, 641645148, 641615342, 641615868, 641645920, 641645128, 641644964, 641644974, 641645930, 641644954, 641645916, 641645894, 641645896, 641645746, 641645732, 641645742, 641645712, 641645722);
			// The stored lengths include the identifier digits. For example, 0 → 20 is two
			// identifier digits plus 18 data digits, and 1 and 2 → 16 is two plus 14.
			SetLength(20, 0);
			SetLength(16, 1, 2);
			SetLength(-1, 10);
			SetLength(8, 11, 12, 13, 15, 16, 17);
			SetLength(4, 20);
			// Every identifier in this list is variable length (-1), including the two-digit 30
			// alongside the three-digit ones.
			SetLength(-1, 21, 22, 235, 240, 241, 242, 243, 250, 251, 252, 253, 254, 255, 30);
			// Each four-digit identifier from 3100 through 3699 gets 10, meaning four identifier
			// digits plus six data digits.
			SetLengthRange(10, 3100, 3699);
			SetLength(-1, 37);
			SetLengthRange(-1, 3900, 3939);
			SetLength(8, 3940, 3941, 3950, 3951, 3952, 3953);
			SetLength(-1, 400, 401);
			SetLength(20, 402);
			SetLength(-1, 403);
			SetLengthRange(16, 410, 417);
			SetLength(-1, 420, 421);
			SetLength(6, 422);
			SetLength(-1, 423);
			SetLength(6, 424, 425, 426);
			SetLength(-1, 427);
			// The whole 4300–4326 range is made variable first, and the following calls then
			// overwrite specific members with fixed lengths. Reversing the order would turn those
			// members back to variable.
			SetLengthRange(-1, 4300, 4326);
			SetLength(6, 4307, 4317);
			SetLength(5, 4321, 4322, 4323);
			SetLength(14, 4324, 4325);
			SetLength(10, 4326);
			SetLength(17, 7001);
			SetLength(-1, 7002);
			SetLength(14, 7003);
			SetLength(-1, 7004, 7005);
			SetLength(10, 7006);
			SetLength(-1, 7007, 7008, 7009, 7010);
			SetLengthRange(-1, 7020, 7023);
			SetLengthRange(-1, 7030, 7039);
			SetLength(8, 7040);
			SetLength(-1, 710, 711, 712, 713, 714);
			SetLengthRange(-1, 7230, 7239);
			SetLength(-1, 7240);
			SetLength(18, 8001);
			SetLength(-1, 8002, 8003, 8004);
			SetLength(10, 8005);
			SetLength(22, 8006);
			SetLength(-1, 8007, 8008, 8009, 8010, 8011, 8012, 8013, 8017);
			SetLength(22, 8018);
			SetLength(-1, 8019, 8020);
			SetLength(22, 8026);
			SetLength(10, 8100);
			SetLength(14, 8101);
			SetLength(6, 8102);
			SetLength(-1, 8110);
			SetLength(8, 8111);
			SetLength(-1, 8112, 8113, 8200);
			// The two-digit identifiers 90–99 are all variable length.
			SetLengthRange(-1, 90, 99);
			// Loaded last, after the length table. It is indexed by symbol value in EncodeBars.
			barPatterns = LookupAll(641613186, 641613303, 641613284, 641613289, 641613278, 641613251, 641613104, 641613093, 641613098, 641613087, 641613068, 641613169, 641613158, 641613163, 641613144, 641613133, 641612978, 641612967, 641612948, 641612953, 641612942, 641613043, 641613024, 641613013, 641613018, 641613007, 641612860, 641612833, 641612822, 641612827, 641612808, 641612925, 641612898, 641612887, 641612868, 641612873, 641610686, 641610659, 641610640, 641610629, 641610634, 641610751, 641610732, 641610705, 641610694, 641610699, 641610552, 641610541, 641610514, 641610503, 641610612, 641610617, 641610606, 641610579, 641610560, 641610421, 641610426, 641610415, 641610396, 641610369, 641610486, 641610491, 641610472, 641610461, 641610434, 641610295, 641610276, 641610281, 641610270, 641610243, 641610352, 641610341, 641610346, 641610335, 641610316, 641610161, 641610150, 641610155, 641610136, 641610125, 641610226, 641610215, 641610196, 641610201, 641610190, 641610035, 641610016, 641610005, 641610010, 641609999, 641610108, 641610081, 641610070, 641610075, 641610056, 641609917, 641609890, 641609879, 641609860, 641609865, 641609982, 641609955, 641609936, 641609925, 641609930, 641609791);
		}

		public Gs1128Barcode2()
		{
		}

		/// <summary>
		/// Returns an array the same length as ids, with each entry resolved through
		/// ResourceStrings in order. A zero-length ids gives an empty array.
		/// </summary>
		private static string[] LookupAll(params int[] ids)
		{
			string[] result = new string[ids.Length];
			for (int i = 0; i < ids.Length; i++)
			{
				result[i] = ResourceStrings.LookupString(ids[i]);
			}
			return result;
		}

		/// <summary>
		/// Assigns the same length to each listed identifier, replacing any earlier value for that
		/// key.
		/// </summary>
		private static void SetLength(int length, params int[] applicationIds)
		{
			for (int i = 0; i < applicationIds.Length; i++)
			{
				applicationIdLengths[applicationIds[i]] = length;
			}
		}

		/// <summary>
		/// Covers both ends inclusively, so 3100–3699 writes 600 keys. If first is greater than
		/// last, nothing is written.
		/// </summary>
		private static void SetLengthRange(int length, int first, int last)
		{
			for (int id = first; id <= last; id++)
			{
				applicationIdLengths[id] = length;
			}
		}

		/// <summary>
		/// Returns true only for an identifier explicitly stored as -1. Unknown identifiers and
		/// fixed-length ones both return false.
		/// </summary>
		protected static bool IsVariableLength(int applicationId)
		{
			if (!applicationIdLengths.ContainsKey(applicationId))
			{
				return false;
			}
			return (int)applicationIdLengths[applicationId] == -1;
		}

		/// <summary>
		/// Read by ValidateData to choose between per-element validation and the plain
		/// character-set check.
		/// </summary>
		public bool IsGs1Enabled()
		{
			return gs1Enabled;
		}

		public void SetGs1Enabled(bool value)
		{
			gs1Enabled = value;
		}

		/// <summary>
		/// Must run before the bars are used. It rejects empty text (10000) and invalid linear data
		/// (11000), then quietly drops the composite when its data is empty or fails validation,
		/// and only then builds the bars.
		/// </summary>
		internal override void CreateBars()
		{
			string[] parts;
			if (GetText() == null || GetText().Length == 0)
			{
				throw new BarcodeException(10000);
			}
			// Splitting on '|' separates the linear data from the composite data. Only the first
			// two pieces are used, so anything after a second '|' is discarded.
			parts = GetText().Split('|');
			// From here on, GetText is read back as the linear part only. The validation below and
			// EncodeBars both rely on that.
			base.SetText(parts[0]);
			compositeData = ((parts.Length <= 1) ? string.Empty : parts[1]);
			// Exceptions from ValidateData are not caught for the linear part, so detailed
			// BarcodeException(30000) messages from the GS1 validators reach the caller.
			if (!ValidateData(GetText()))
			{
				throw new BarcodeException(11000);
			}
			if (compositeData.Length > 0)
			{
				// For the composite part, both a false result and a thrown exception just set
				// CompositeMode to 0. The linear barcode is still produced.
				try
				{
					if (!ValidateData(compositeData))
					{
						CompositeMode = 0;
					}
				}
				catch
				{
					CompositeMode = 0;
				}
			}
			else
			{
				CompositeMode = 0;
			}
			// Runs the base class work before EncodeBars adds this class's patterns and shapes.
			base.CreateBars();
			EncodeBars();
		}

		/// <summary>
		/// With GS1 enabled, ValidateGs1Data either throws or passes, so this path never returns
		/// false. Otherwise the result comes from IsValidCharacterSet.
		/// </summary>
		public virtual bool ValidateData(string data)
		{
			if (IsGs1Enabled())
			{
				ValidateGs1Data(data);
				return true;
			}
			return IsValidCharacterSet(data);
		}

		/// <summary>
		/// Converts the linear text into symbol values, appends the checksum, draws each value's
		/// pattern plus a final pattern, and optionally sets the label. When a composite applies,
		/// it also builds the component and rearranges every shape into one stacked layout.
		/// </summary>
		protected virtual void EncodeBars()
		{
			string text;
			int num;
			// A first character of 210, 211 or 212 ('Ò', 'Ó', 'Ô') means the text carries explicit
			// code-set hints, so EncodeWithSetHints follows them. Any other first character lets
			// EncodeCode128 pick the sets itself.
			if (GetText()[0] == 210 || GetText()[0] == 211 || GetText()[0] == 212)
			{
				text = EncodeWithSetHints(ExpandApplicationIds(GetText()));
			}
			else
			{
				text = EncodeCode128(ExpandApplicationIds(GetText()));
			}
			if (CompositeMode > 0)
			{
				char codeSet = ' ';
				// Scanning backwards finds the last start or switch symbol ('g', 'h', 'i' or 'c',
				// 'd', 'e'), which tells which code set is active at the end of the data.
				for (num = text.Length - 1; num >= 0; num--)
				{
					if (text[num] == 'g' || text[num] == 'h' || text[num] == 'i' || text[num] == 'c' || text[num] == 'd' || text[num] == 'e')
					{
						codeSet = text[num];
						break;
					}
				}
				// Endings in the 'g'/'e' set, the 'h'/'d' set and the 'i'/'c' set each append one
				// of three looked-up strings. Mode 3 and the other modes use a different string
				// for the same set, and the three strings rotate between the sets.
				if (codeSet == 'g' || codeSet == 'e')
				{
					if (CompositeMode == 3)
					{
						text += ResourceStrings.LookupString(641645708);
					}
					else
					{
						text += ResourceStrings.LookupString(641645812);
					}
				}
				else if (codeSet == 'h' || codeSet == 'd')
				{
					if (CompositeMode == 3)
					{
						text += ResourceStrings.LookupString(641645820);
					}
					else
					{
						text += ResourceStrings.LookupString(641645708);
					}
				}
				else if (codeSet == 'i' || codeSet == 'c')
				{
					if (CompositeMode == 3)
					{
						text += ResourceStrings.LookupString(641645812);
					}
					else
					{
						text += ResourceStrings.LookupString(641645820);
					}
				}
				// Counted after the appended string, so the composite length checks and alignment
				// include it.
				DataLength = text.Length + 2;
			}
			// Uses the Code 128 weighted sum: the first symbol counts once and each later symbol
			// is multiplied by its position. For example, 'i'(105), 'f'(102), 12 gives 105 + 102 +
			// 24 = 231, and 231 mod 103 = 25.
			int checksum = text[0];
			for (num = 1; num < text.Length; num++)
			{
				checksum += num * text[num];
			}
			checksum %= 103;
			text += ((char)checksum).ToString();
			// The loop covers the checksum just appended, so one pattern is drawn for every symbol
			// including it.
			for (num = 0; num < text.Length; num++)
			{
				AddPattern(barPatterns[text[num]], patternStyle);
			}
			// The final pattern uses its own looked-up pattern and style instead of patternStyle
			// and is added after the checksum.
			AddPattern(ResourceStrings.LookupString(641609772), ResourceStrings.LookupString(641613633));
			if (GetHumanReadable())
			{
				// When the text matches the looked-up pattern, its length markers already say
				// where each identifier sits. The 'È' separators are removed and
				// RestoreParentheses rebuilds the label. Otherwise ToHumanReadable parses
				// identifiers from the length table.
				if (Regex.IsMatch(GetText(), ResourceStrings.LookupString(641603288)))
				{
					ExpandedText = RestoreParentheses(GetText().Replace('È'.ToString(), string.Empty));
				}
				else
				{
					ExpandedText = ToHumanReadable(GetText());
				}
				SetLabel(ExpandedText);
			}
			// The composite is attempted only when it survived CreateBars and the linear part has
			// at least 9 counted symbols.
			if (CompositeMode > 0 && DataLength >= 9)
			{
				BarcodeBase3 component = null;
				if (CompositeMode == 1)
				{
					try
					{
						BitPatternEncoder bitPatternEncoder = new BitPatternEncoder();
						// The encoder is configured before SetText and CreateBars. Any exception
						// during creation falls through to mode 2.
						bitPatternEncoder.segmentCount = 4;
						component = bitPatternEncoder;
						component.SetText(compositeData);
						component.SetModuleWidth(GetModuleWidth());
						component.SetWideRatio(GetWideRatio());
						component.CreateBars();
						if (component.GetProperties().Count > 0)
						{
							foreach (object key in component.GetProperties().Keys)
							{
								// Copies every property of the component into this barcode's
								// properties, one key at a time.
								GetProperties().Add(key, component.GetProperties()[key]);
							}
						}
					}
					catch
					{
						// A failed first encoder is not fatal; the next block sees mode 2 and
						// tries the MicroPdf417 encoder.
						CompositeMode = 2;
					}
				}
				if (CompositeMode == 2)
				{
					try
					{
						MicroPdf417Encoder microPdf417Encoder = new MicroPdf417Encoder();
						microPdf417Encoder.CompactionMode = 4;
						component = microPdf417Encoder;
						component.SetText(compositeData);
						component.SetModuleWidth(GetModuleWidth());
						component.SetWideRatio(GetWideRatio());
						component.CreateBars();
						if (component.GetProperties().Count > 0)
						{
							foreach (object key2 in component.GetProperties().Keys)
							{
								GetProperties().Add(key2, component.GetProperties()[key2]);
							}
						}
					}
					catch
					{
						// A failure here moves on to the Pdf417 encoder. That last attempt has no
						// catch, so its exceptions reach the caller.
						CompositeMode = 3;
					}
				}
				if (CompositeMode == 3)
				{
					Pdf417Encoder pdf417Encoder = new Pdf417Encoder();
					// The Pdf417 component is sized from DataLength, tying its dimension to the
					// linear symbol count.
					pdf417Encoder.Dimension = DataLength;
					component = pdf417Encoder;
					component.SetText(compositeData);
					component.SetModuleWidth(GetModuleWidth());
					component.SetWideRatio(GetWideRatio());
					component.CreateBars();
					if (component.GetProperties().Count > 0)
					{
						foreach (object key3 in component.GetProperties().Keys)
						{
							GetProperties().Add(key3, component.GetProperties()[key3]);
						}
					}
				}
				// Layout only happens when the component produced shapes. Otherwise the linear
				// bars stay as they are.
				if (component.GetBars().GetShapes().Count > 0)
				{
					ShapeBounds linearBars = new ShapeBounds();
					// The linear shapes are moved into linearBars and removed from the main
					// collection, so they can be shifted below the component and added back last.
					linearBars.GetShapes().AddRange(GetBars().GetShapes());
					GetBars().GetShapes().Clear();
					PointD componentSize = component.GetBars().GetSize();
					// Mode 3 keeps this 7-module offset and applies it to the linear bars. Modes 1
					// and 2 instead right-align the component over the linear symbol.
					double offset = 7.0 * GetModuleWidth();
					if (CompositeMode < 3)
					{
						// For modes 1 and 2, the offset is the linear width minus 11 modules for
						// each pair of symbols beyond 9, minus 3 modules, minus the component
						// width. For example, with DataLength 13 and a module of 1, that is linear
						// width − 22 − 3 − component width.
						int extraColumns = (DataLength - 9) / 2;
						offset = linearBars.GetSize().GetX() - extraColumns * GetModuleWidth() * 11.0 - 3.0 * GetModuleWidth() - componentSize.GetX();
					}
					double top = componentSize.GetY();
					BoundingBox box;
					// Modes 1 and 2 shift the component to the right by the offset. Mode 3 leaves
					// the component where it is and shifts the linear bars instead.
					if (CompositeMode != 3)
					{
						for (num = 0; num < component.GetBars().GetShapes().Count; num++)
						{
							box = component.GetBars().GetShapes()[num];
							box.SetLeft(box.GetLeft() + offset);
							component.GetBars().GetShapes()[num] = box;
						}
					}
					GetBars().GetShapes().AddRange(component.GetBars().GetShapes());
					// In mode 3 the separator row must move with the linear bars, so it gets the
					// same offset. Otherwise the row stays at the linear bars' original positions.
					double separatorOffset = ((CompositeMode == 3) ? offset : 0.0);
					// Each new box starts where the current linear bar ends and spans the gap to
					// the next bar. It sits at a height equal to the component's height and is one
					// module tall, so the separator row mirrors the spaces of the linear bars.
					for (num = 0; num < linearBars.GetShapes().Count - 1; num++)
					{
						BoundingBox current = linearBars.GetShapes()[num];
						BoundingBox next = linearBars.GetShapes()[num + 1];
						GetBars().GetShapes().Add(new BoundingBox(separatorOffset + current.GetLeft() + current.GetWidth(), top, next.GetLeft() - (current.GetLeft() + current.GetWidth()), GetModuleWidth(), true));
					}
					// The linear bars are pushed down past the component and the one-module
					// separator row.
					top += GetModuleWidth();
					for (num = 0; num < linearBars.GetShapes().Count; num++)
					{
						box = linearBars.GetShapes()[num];
						if (CompositeMode == 3)
						{
							box.SetLeft(box.GetLeft() + offset);
						}
						box.SetTop(box.GetTop() + top);
						linearBars.GetShapes()[num] = box;
					}
					GetBars().GetShapes().AddRange(linearBars.GetShapes());
				}
			}
		}

		/// <summary>
		/// Turns the parenthesized element form into a flat string. Each identifier is followed by
		/// its data, and an 'È' separator goes after variable-length data only when another element
		/// follows. It throws 11000 when a ')' is missing, an identifier is shorter than two
		/// characters or unknown, or a fixed-length element has the wrong size. Non-prefixed input
		/// is returned unchanged apart from marker removal.
		/// </summary>
		internal static string ExpandApplicationIds(string data)
		{
			string text;
			if (data.StartsWith(ResourceStrings.LookupString(641645796)))
			{
				int position = 0;
				StringBuilder stringBuilder = new StringBuilder();
				// position always points at the opening character of the current element. The loop
				// ends when no further '(' is found after the current ')'.
				while (position >= 0)
				{
					int closing = data.IndexOf(')', position);
					if (closing < 0)
					{
						throw new BarcodeException(11000);
					}
					// Takes the identifier between the opening character and ')'. int.Parse below
					// throws FormatException for non-digit identifiers, and that exception is not
					// wrapped.
					text = data.Substring(position + 1, closing - (position + 1));
					if (text.Length < 2)
					{
						throw new BarcodeException(11000);
					}
					int applicationId = int.Parse(text);
					// The Hashtable indexer yields null for an unknown identifier, which becomes
					// length 0 and is rejected.
					int length = ((applicationIdLengths[applicationId] != null) ? ((int)applicationIdLengths[applicationId]) : 0);
					if (length == 0)
					{
						throw new BarcodeException(11000);
					}
					// Re-stringifying the parsed number loses leading zeros, so "00" becomes "0".
					// A single digit gets the looked-up string prepended to restore a
					// two-character identifier.
					text = applicationId.ToString();
					if (text.Length == 1)
					{
						text = ResourceStrings.LookupString(641607822) + text;
					}
					position = data.IndexOf('(', closing);
					// The element's data runs from just after ')' to the next '(' or to the end of
					// the input.
					int end = ((position >= 0) ? position : data.Length);
					stringBuilder.Append(text + data.Substring(closing + 1, end - (closing + 1)));
					// Variable-length elements get the 'È' separator only between elements, never
					// after the last one.
					if (length < 0 || IsVariableLength(int.Parse(text)))
					{
						if (position >= 0)
						{
							stringBuilder.Append('È');
						}
					}
					else if (end - closing - 1 + text.Length != length)
					{
						// The stored length includes the identifier. For example, identifier 01
						// (length 16) needs 14 data characters: 14 + 2 = 16.
						throw new BarcodeException(11000);
					}
				}
				text = stringBuilder.ToString();
			}
			else
			{
				text = data;
			}
			// Removes the length markers 'Ê', 'Ë', 'Ì' and 'Í' from both prefixed and plain input,
			// so they never reach the symbol encoder.
			return text.Replace('Ê'.ToString(), string.Empty).Replace('Ë'.ToString(), string.Empty).Replace('Ì'.ToString(), string.Empty)
				.Replace('Í'.ToString(), string.Empty);
		}

		/// <summary>
		/// Keeps only characters from space through '~'. Separators, markers and control characters
		/// are dropped.
		/// </summary>
		private static string FilterPrintable(string data)
		{
			int length = data.Length;
			StringBuilder stringBuilder = new StringBuilder(length);
			for (int i = 0; i < length; i++)
			{
				char c = data[i];
				if (c >= ' ' && c <= '~')
				{
					stringBuilder.Append(c);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Checks whether the next digitCount digits, read in groups of at most two, can be taken
		/// from position on. An 'È' between groups is skipped and does not count, but one inside a
		/// pair fails. For example, with 4, "12È34" is true and "1È234" is false. Running out of
		/// data returns false.
		/// </summary>
		private bool HasDigitPairs(string data, int position, int digitCount)
		{
			int length = data.Length;
			while (position < length && digitCount > 0)
			{
				if (data[position] == 'È')
				{
					position++;
					continue;
				}
				int pairLength = Math.Min(2, digitCount);
				// A pair that would run past the end of the string fails immediately instead of
				// reading out of range.
				if (position + pairLength > length)
				{
					return false;
				}
				while (pairLength-- > 0)
				{
					char c = data[position++];
					if (c < '0' || c > '9')
					{
						return false;
					}
					digitCount--;
				}
			}
			// Returns true only when exactly digitCount digits were consumed.
			return digitCount == 0;
		}

		/// <summary>
		/// Assumes HasDigitPairs has just succeeded for the same arguments and an even digitCount.
		/// It returns the number of characters consumed as the first character, followed by the
		/// packed values. For example, "12È34" with 4 gives a length character of 5, then 12, 'f',
		/// 34.
		/// </summary>
		private string PackDigitPairs(string data, int position, int digitCount)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int start = position;
			while (digitCount > 0)
			{
				// An FNC1 marker met before the digits run out becomes the 'f' symbol and is
				// counted in the consumed length.
				if (data[position] == 'È')
				{
					stringBuilder.Append('f');
					position++;
					continue;
				}
				// Two digits become one symbol value from 0 to 99.
				digitCount -= 2;
				int high = data[position++] - 48;
				int low = data[position++] - 48;
				stringBuilder.Append((char)(high * 10 + low));
			}
			// Callers add the first character to their position and append the rest, so the
			// consumed count travels with the packed values.
			return ((char)(position - start)).ToString() + stringBuilder;
		}

		/// <summary>
		/// Chooses code sets greedily. It starts in the digit-pair set ('i') when two digits lead,
		/// in 'g' for a leading control character, and in 'h' otherwise. It switches into 'i' only
		/// for four digits, and leaves it on the first non-digit. Every start is followed by an 'f'
		/// symbol.
		/// </summary>
		private string EncodeCode128(string data)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int length = data.Length;
			// Empty data still yields a start symbol and an 'f' symbol, so the checksum and
			// pattern loops have input.
			if (length == 0)
			{
				stringBuilder.Append('h');
				stringBuilder.Append('f');
				return stringBuilder.ToString();
			}
			int current = data[0];
			char codeSet = 'h';
			int position = 0;
			// Starting in 'i' needs only two digits, while switching into it later needs four.
			if (HasDigitPairs(data, position, 2))
			{
				codeSet = 'i';
				stringBuilder.Append(codeSet);
				stringBuilder.Append('f');
				string packed = PackDigitPairs(data, position, 2);
				position += packed[0];
				TextAppender.AppendFrom(stringBuilder, packed, 1);
			}
			else if (current < 32)
			{
				// In the 'g' set a control character is written as its code plus 64. For example,
				// code 29 becomes value 93.
				codeSet = 'g';
				stringBuilder.Append(codeSet);
				stringBuilder.Append('f');
				stringBuilder.Append((char)(current + 64));
				position++;
			}
			else
			{
				stringBuilder.Append(codeSet);
				stringBuilder.Append('f');
				// A leading char 200 adds nothing here because the 'f' just written already stands
				// for it. Other characters in 'h' are written as code minus 32.
				if (current != 200)
				{
					stringBuilder.Append((char)(current - 32));
				}
				position++;
			}
			// Each pass consumes at least one input character, so the loop ends after at most the
			// input length passes.
			while (position < length)
			{
				switch (codeSet)
				{
				case 'i':
					// While in 'i', any further two-digit group is packed directly without a
					// switch symbol.
					if (HasDigitPairs(data, position, 2))
					{
						string packed2 = PackDigitPairs(data, position, 2);
						position += packed2[0];
						TextAppender.AppendFrom(stringBuilder, packed2, 1);
						break;
					}
					current = data[position++];
					// A char 200 inside the digit set stays in 'i' as 'f'. A control character
					// switches to 'g' with 'e', and anything else switches to 'h' with 'd'.
					if (current == 200)
					{
						stringBuilder.Append('f');
					}
					else if (current < 32)
					{
						codeSet = 'g';
						stringBuilder.Append('e');
						stringBuilder.Append((char)(current + 64));
					}
					else
					{
						codeSet = 'h';
						stringBuilder.Append('d');
						stringBuilder.Append((char)(current - 32));
					}
					break;
				case 'g':
					// Leaving 'g' for digits needs four, so short digit runs stay in the current
					// set.
					if (HasDigitPairs(data, position, 4))
					{
						codeSet = 'i';
						stringBuilder.Append('c');
						string packed3 = PackDigitPairs(data, position, 4);
						position += packed3[0];
						TextAppender.AppendFrom(stringBuilder, packed3, 1);
					}
					else
					{
						current = data[position++];
						if (current == 200)
						{
							stringBuilder.Append('f');
						}
						else if (current > 95)
						{
							// Characters above 95 cannot be written in 'g', so the encoder
							// switches to 'h' with 'd'. It stays in 'h' afterwards.
							codeSet = 'h';
							stringBuilder.Append('d');
							stringBuilder.Append((char)(current - 32));
						}
						else if (current < 32)
						{
							stringBuilder.Append((char)(current + 64));
						}
						else
						{
							stringBuilder.Append((char)(current - 32));
						}
					}
					break;
				case 'h':
					// Same four-digit rule as in 'g'. Below, only control characters force a
					// switch out of 'h'.
					if (HasDigitPairs(data, position, 4))
					{
						codeSet = 'i';
						stringBuilder.Append('c');
						string packed4 = PackDigitPairs(data, position, 4);
						position += packed4[0];
						TextAppender.AppendFrom(stringBuilder, packed4, 1);
					}
					else
					{
						current = data[position++];
						if (current == 200)
						{
							stringBuilder.Append('f');
						}
						else if (current < 32)
						{
							codeSet = 'g';
							stringBuilder.Append('e');
							stringBuilder.Append((char)(current + 64));
						}
						else
						{
							stringBuilder.Append((char)(current - 32));
						}
					}
					break;
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Rebuilds "(id)data" form from a flat element string, trying two-, three- and then
		/// four-digit prefixes against the length table. Fixed elements take their stored length
		/// minus the identifier, and variable ones run to the next 'È'. Whatever cannot be parsed
		/// is appended through FilterPrintable. For example, "01" + 14 digits + "10ABC" becomes
		/// "(01)" + 14 digits + "(10)ABC".
		/// </summary>
		internal static string ToHumanReadable(string data)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string fnc1 = 'È'.ToString();
			try
			{
				while (true)
				{
					// Separators at the start of an element are skipped, so a stray 'È' does not
					// stop the parse.
					if (data.StartsWith(fnc1))
					{
						data = data.Substring(1);
						continue;
					}
					int length = 0;
					int idLength = 0;
					// Shorter identifiers are tried first. For example, "3100…" fails as "31" and
					// "310", then matches 3100 with length 10.
					for (int i = 2; i < 5; i++)
					{
						if (data.Length < i)
						{
							break;
						}
						// int.Parse throws on non-digit text. The empty catch below turns that
						// into the end of parsing, and the rest of data is then appended unchanged
						// except for filtering.
						object entry = applicationIdLengths[int.Parse(data.Substring(0, i))];
						if (entry != null && (length = (int)entry) != 0)
						{
							idLength = i;
							break;
						}
					}
					// No identifier matched, so the remaining text is left for the final append.
					if (idLength == 0)
					{
						break;
					}
					stringBuilder.Append('(').Append(data, 0, idLength).Append(')');
					data = data.Substring(idLength);
					if (length > 0)
					{
						// The stored length includes the identifier, so subtracting idLength
						// leaves the data length. For example, 16 − 2 = 14 for identifier 01.
						length -= idLength;
						// When data is no longer than the remaining length, the loop stops. The
						// final append then adds this last data, still filtered.
						if (data.Length <= length)
						{
							break;
						}
						stringBuilder.Append(FilterPrintable(data.Substring(0, length)));
						data = data.Substring(length);
					}
					else
					{
						// Variable data runs to the next separator. With no separator, it is the
						// last element and the final append adds it.
						int separator = data.IndexOf('È');
						if (separator < 0)
						{
							break;
						}
						stringBuilder.Append(data, 0, separator);
						data = data.Substring(separator + 1);
					}
				}
			}
			catch
			{
			}
			// Everything left unparsed, or the last element, goes through FilterPrintable, which
			// also removes any leftover markers.
			stringBuilder.Append(FilterPrintable(data));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Expands each length marker into parentheses around the characters that follow it; the
		/// marker code minus 200 gives the count. For example, 'Ê' (202) wraps the next 2
		/// characters and 'Í' (205) the next 5. All other characters are copied as they are.
		/// </summary>
		internal static string RestoreParentheses(string data)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int i = 0;
			while (i < data.Length)
			{
				char c = data[i];
				if (c == 'Ê' || c == 'Ë' || c == 'Ì' || c == 'Í')
				{
					stringBuilder.Append('(');
					// Needs at least that many characters after the marker; StringBuilder.Append
					// throws ArgumentOutOfRangeException if the text ends sooner.
					stringBuilder.Append(data, i + 1, c - 200);
					stringBuilder.Append(')');
					i += 1 + (c - 200);
				}
				else
				{
					stringBuilder.Append(c);
					i++;
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Follows explicit code-set hints instead of choosing sets itself. After the hint
		/// characters are replaced, the first character is the start symbol and any later 'g', 'h'
		/// or 'i' is a request to switch. Unlike EncodeCode128, no 'f' is written after the start
		/// symbol; FNC1 symbols come only from the data's own char 200.
		/// </summary>
		private string EncodeWithSetHints(string data)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Maps the hint characters 'Ò', 'Ó', 'Ô' to the set letters 'g', 'h', 'i', so later
			// switch requests can be tested against those letters.
			string text = data.Replace('Ò', 'g').Replace('Ó', 'h').Replace('Ô', 'i');
			int position = 1;
			int length = text.Length;
			// EncodeBars only calls this when the first character is a hint, so codeSet starts as
			// 'g', 'h' or 'i'. The default branch below does not advance position.
			char codeSet = text[0];
			stringBuilder.Append(codeSet);
			while (position < length)
			{
				int current = text[position];
				switch (codeSet)
				{
				// In 'g', a switch request emits 'c' (to 'i') or 'd' (to 'h'). Other characters
				// use the 'g' mapping: char 200 becomes 'f', a control code gets +64, and anything
				// else gets −32.
				case 'g':
					if (text[position] == 'i')
					{
						codeSet = 'i';
						stringBuilder.Append('c');
					}
					else if (text[position] == 'h')
					{
						codeSet = 'h';
						stringBuilder.Append('d');
					}
					else if (current == 200)
					{
						stringBuilder.Append('f');
					}
					else if (current < 32)
					{
						stringBuilder.Append((char)(current + 64));
					}
					else
					{
						stringBuilder.Append((char)(current - 32));
					}
					position++;
					break;
				// In 'h', a switch request emits 'c' (to 'i') or 'e' (to 'g'). Non-hint characters
				// other than 200 are written as code minus 32.
				case 'h':
					if (text[position] == 'i')
					{
						codeSet = 'i';
						stringBuilder.Append('c');
					}
					else if (text[position] == 'g')
					{
						codeSet = 'g';
						stringBuilder.Append('e');
					}
					else if (current == 200)
					{
						stringBuilder.Append('f');
					}
					else
					{
						stringBuilder.Append((char)(current - 32));
					}
					position++;
					break;
				// In 'i', an explicit request is honoured first, and then a two-digit group is
				// packed. A lone non-digit switches sets automatically, as in EncodeCode128.
				case 'i':
					if (text[position] == 'h')
					{
						codeSet = 'h';
						stringBuilder.Append('d');
						// The switch consumes its character here.
						position++;
					}
					else if (text[position] == 'g')
					{
						codeSet = 'g';
						stringBuilder.Append('e');
						position++;
					}
					else if (HasDigitPairs(text, position, 2))
					{
						// Same packing as EncodeCode128: the leading character is the consumed
						// count, and the rest are the pair values.
						string packed = PackDigitPairs(text, position, 2);
						position += packed[0];
						TextAppender.AppendFrom(stringBuilder, packed, 1);
					}
					else
					{
						current = text[position++];
						if (current == 200)
						{
							stringBuilder.Append('f');
						}
						else if (current < 32)
						{
							codeSet = 'g';
							stringBuilder.Append('e');
							stringBuilder.Append((char)(current + 64));
						}
						else
						{
							codeSet = 'h';
							stringBuilder.Append('d');
							stringBuilder.Append((char)(current - 32));
						}
					}
					break;
				default:
					break;
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns false for empty input and for any character outside IsAllowedChar, the markers,
		/// the hint characters and the symbol letters. Otherwise it returns true.
		/// </summary>
		internal static bool IsValidCharacterSet(string data)
		{
			bool flag = data != null && data.Length > 0;
			string text = data;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				// Besides the plain allowed characters, this also lets through the length markers,
				// the set hints and FNC1, which ExpandApplicationIds and the encoders handle
				// later.
				if (!IsAllowedChar(c) && c != 'Ê' && c != 'Ë' && c != 'Ì' && c != 'Í' && c != 'Ò' && c != 'Ó' && c != 'Ô' && c != 'g' && c != 'h' && c != 'i' && c != 'c' && c != 'd' && c != 'e' && c != 'È' && c != 'f')
				{
					flag = false;
					break;
				}
			}
			return flag;
		}

		/// <summary>
		/// Accepts digits, ASCII letters, char 200, space and the listed punctuation. Any other
		/// character, such as '$' or '@', is rejected.
		/// </summary>
		private static bool IsAllowedChar(char value)
		{
			if (value >= '0' && value <= '9')
			{
				return true;
			}
			if (value >= 'A' && value <= 'Z')
			{
				return true;
			}
			if (value >= 'a' && value <= 'z')
			{
				return true;
			}
			if (value != 200 && value != '#' && value != '!' && value != '"' && value != '%' && value != '&' && value != '\'' && value != '(' && value != ')')
			{
				if (value != '*' && value != '+' && value != ',' && value != '-' && value != '.' && value != '/' && value != ':' && value != ';' && value != '<' && value != '=' && value != '>' && value != '?' && value != '_')
				{
					return value == ' ';
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// Reports validity only as whether a composite mode is still active. The linear data is
		/// not rechecked here.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public override bool IsValid()
		{
			return CompositeMode > 0;
		}

		/// <summary>
		/// The pattern test comes first, and then the check digit computed over the first 17
		/// characters must equal the last character. Both failures throw code 30000 with the value
		/// appended.
		/// </summary>
		internal static void ValidateSscc(string value)
		{
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641629899)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641645804) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 17)).ToString() != value.Substring(value.Length - 1, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641645601) + value);
			}
		}

		/// <summary>
		/// Same structure as ValidateSscc, with the check digit computed over the first 13
		/// characters.
		/// </summary>
		internal static void ValidateGtin14(string value)
		{
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641645673)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641645656) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 13)).ToString() != value.Substring(value.Length - 1, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643434) + value);
			}
		}

		/// <summary>
		/// Empty values pass. Any value longer than maxLength fails, and each character must appear
		/// in the looked-up allowed-character string.
		/// </summary>
		internal static void ValidateCharsetMax(int maxLength, string value, string fieldName)
		{
			if (value.Length > maxLength)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643478) + fieldName + ResourceStrings.LookupString(641643462) + value);
			}
			for (int i = 0; i < value.Length; i++)
			{
				if (!ResourceStrings.LookupString(641643319).Contains(value.Substring(i, 1)))
				{
					throw new BarcodeException(30000, ResourceStrings.LookupString(641643368) + fieldName + ResourceStrings.LookupString(641643337) + value.Substring(i, 1));
				}
			}
		}

		/// <summary>
		/// Same character test as ValidateCharsetMax, but the length must also be at least
		/// minLength, so an empty value fails when minLength is 1.
		/// </summary>
		internal static void ValidateCharsetRange(int minLength, int maxLength, string value, string fieldName)
		{
			if (value.Length < minLength || value.Length > maxLength)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643478) + fieldName + ResourceStrings.LookupString(641643462) + value);
			}
			for (int i = 0; i < value.Length; i++)
			{
				if (!ResourceStrings.LookupString(641643319).Contains(value.Substring(i, 1)))
				{
					throw new BarcodeException(30000, ResourceStrings.LookupString(641643368) + fieldName + ResourceStrings.LookupString(641643337) + value.Substring(i, 1));
				}
			}
		}

		/// <summary>
		/// The pattern is assembled at run time as a looked-up prefix, then the count, then a
		/// looked-up suffix. The whole value is tested against it.
		/// </summary>
		internal static void ValidateDigitsExact(int length, string value, string fieldName)
		{
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641643187) + length.ToString() + ResourceStrings.LookupString(641643174)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643478) + fieldName + ResourceStrings.LookupString(641643337) + value);
			}
		}

		/// <summary>
		/// As ValidateDigitsExact, but both bounds are inserted into the assembled pattern, joined
		/// by a looked-up separator.
		/// </summary>
		internal static void ValidateDigitsRange(int minLength, int maxLength, string value, string fieldName)
		{
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641643187) + minLength.ToString() + ResourceStrings.LookupString(641643183) + maxLength.ToString() + ResourceStrings.LookupString(641643174)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643478) + fieldName + ResourceStrings.LookupString(641643337) + value);
			}
		}

		/// <summary>
		/// Checks a six-character date in three two-character parts, each against its own pattern.
		/// allowZeroDay adds an extra piece to the day pattern.
		/// </summary>
		internal static void ValidateYymmdd(string date, bool allowZeroDay)
		{
			if (date.Length != 6)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643159) + date);
			}
			if (!BarcodeBase3.MatchesPattern(date.Substring(0, 2), ResourceStrings.LookupString(641643253)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643259) + date);
			}
			string month = date.Substring(2, 2);
			if (!BarcodeBase3.MatchesPattern(month, ResourceStrings.LookupString(641643201)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643065) + date);
			}
			string str = ResourceStrings.LookupString(641643008);
			if (allowZeroDay)
			{
				str += ResourceStrings.LookupString(641643116);
			}
			str += ResourceStrings.LookupString(641643094);
			if (!BarcodeBase3.MatchesPattern(date.Substring(4, 2), str))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643103) + date);
			}
			// Only one particular looked-up day value needs the month cross-check. Any other valid
			// day returns here.
			if (!(date.Substring(4, 2) == ResourceStrings.LookupString(641622035)))
			{
				return;
			}
			// For that day value, five looked-up month values are rejected with the day-error
			// message.
			if (month == ResourceStrings.LookupString(641642916) || month == ResourceStrings.LookupString(641642925) || month == ResourceStrings.LookupString(641598279) || month == ResourceStrings.LookupString(641642902) || month == ResourceStrings.LookupString(641605232))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643103) + date);
			}
		}

		/// <summary>
		/// The first 13 characters must be digits with a valid check digit. The check digit is read
		/// from position 12, and for longer values the tail is limited to 17 characters.
		/// </summary>
		internal static void ValidateEan13(string value)
		{
			if (value.Length < 13)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642911) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value.Substring(0, 13), ResourceStrings.LookupString(641600971)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642975) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 12)).ToString() != value.Substring(12, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642768) + value);
			}
			if (value.Length > 13)
			{
				ValidateCharsetMax(17, value.Substring(13), ResourceStrings.LookupString(641642843));
			}
		}

		/// <summary>
		/// As in ValidateEan13, the check digit is read from position 12, so a tail does not
		/// affect it. The tail must be 1–12 digits.
		/// </summary>
		internal static void ValidateUpcA(string value)
		{
			if (value.Length < 13)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642624) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value.Substring(0, 13), ResourceStrings.LookupString(641600971)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642716) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 12)).ToString() != value.Substring(12, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642529) + value);
			}
			if (value.Length > 13)
			{
				ValidateDigitsRange(1, 12, value.Substring(13), ResourceStrings.LookupString(641642592));
			}
		}

		/// <summary>
		/// Needs at least four characters matching the looked-up pattern. The first three must
		/// equal an entry of currencyCodes, found by linear search, or it throws naming the prefix.
		/// </summary>
		internal static void ValidateCountryPrefix(string value)
		{
			if (value.Length < 4)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641644473) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641644543)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641644520) + value);
			}
			string prefix = value.Substring(0, 3);
			for (int i = 0; i < currencyCodes.Length; i++)
			{
				if (currencyCodes[i] == prefix)
				{
					return;
				}
			}
			throw new BarcodeException(30000, ResourceStrings.LookupString(641644327) + prefix + ResourceStrings.LookupString(641644291) + value);
		}

		/// <summary>
		/// Same checks as ValidateCountryPrefix, also against currencyCodes; only the messages for
		/// the length and pattern failures differ.
		/// </summary>
		internal static void ValidateIssuerCountry(string value)
		{
			if (value.Length < 4)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641644388) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641644543)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641644164) + value);
			}
			string prefix = value.Substring(0, 3);
			for (int i = 0; i < currencyCodes.Length; i++)
			{
				if (currencyCodes[i] == prefix)
				{
					return;
				}
			}
			throw new BarcodeException(30000, ResourceStrings.LookupString(641644327) + prefix + ResourceStrings.LookupString(641644291) + value);
		}

		/// <summary>
		/// Needs exactly 17 characters matching the pattern, with the check digit over the first 16
		/// equal to the last character.
		/// </summary>
		internal static void ValidateSerialCheckDigit(string value)
		{
			if (value.Length != 17)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641644093) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641644155)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641644138) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 16)).ToString() != value.Substring(value.Length - 1, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643945) + value);
			}
		}

		/// <summary>
		/// Needs at least 7 characters and a match for the looked-up regex. The part after as many
		/// characters as the match is long must then be 1–30 allowed characters.
		/// </summary>
		internal static void ValidateVariableLength(string value)
		{
			if (value.Length < 7)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643994) + value);
			}
			Match match = new Regex(ResourceStrings.LookupString(641643791)).Match(value);
			if (match.Success)
			{
				string text = value.Substring(match.Value.Length);
				ValidateCharsetRange(1, 30, text, ResourceStrings.LookupString(641643902));
				return;
			}
			throw new BarcodeException(30000, ResourceStrings.LookupString(641643676) + value);
		}

		/// <summary>
		/// Needs exactly 13 characters matching the pattern, with the check digit over the first 12
		/// equal to the last. fieldName is inserted into each message.
		/// </summary>
		internal static void ValidateEan13Digits(string value, string fieldName)
		{
			if (value.Length != 13)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643478) + fieldName + ResourceStrings.LookupString(641643462) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641600971)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643478) + fieldName + ResourceStrings.LookupString(641643337) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 12)).ToString() != value.Substring(value.Length - 1, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643569) + fieldName + ResourceStrings.LookupString(641643337) + value);
			}
		}

		/// <summary>
		/// The first three characters must be in countryCodes. The remainder must be 1–9 allowed
		/// characters, so total lengths of 4–12 can pass.
		/// </summary>
		internal static void ValidateIssuerPrefixed(string value)
		{
			if (value.Length < 4)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643539) + value);
			}
			bool flag = false;
			string prefix = value.Substring(0, 3);
			for (int i = 0; i < countryCodes.Length; i++)
			{
				if (countryCodes[i] == prefix)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641399) + prefix + ResourceStrings.LookupString(641644291) + value);
			}
			ValidateCharsetRange(1, 9, value.Substring(3), ResourceStrings.LookupString(641641362));
		}

		/// <summary>
		/// The value must be exactly three characters and equal one entry of countryCodes.
		/// </summary>
		internal static void ValidateIssuerPrefixOnly(string value)
		{
			if (value.Length != 3)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641435) + value);
			}
			bool flag = false;
			string prefix = value;
			for (int i = 0; i < countryCodes.Length; i++)
			{
				if (countryCodes[i] == prefix)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641399) + prefix + ResourceStrings.LookupString(641644291) + value);
			}
		}

		/// <summary>
		/// The prefix must be in countryCodes. The digit-range check then covers the whole value,
		/// prefix included, with a length of 3–15.
		/// </summary>
		internal static void ValidateIssuerPrefixedNumeric(string value)
		{
			if (value.Length < 4)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641261) + value);
			}
			bool flag = false;
			string prefix = value.Substring(0, 3);
			for (int i = 0; i < countryCodes.Length; i++)
			{
				if (countryCodes[i] == prefix)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641399) + prefix + ResourceStrings.LookupString(641644291) + value);
			}
			ValidateDigitsRange(3, 15, value, ResourceStrings.LookupString(641641316));
		}

		/// <summary>
		/// Accepts four or six characters. The first pair is matched against one pattern, and the
		/// second pair (and the third when present) against another.
		/// </summary>
		internal static void ValidateYymmOptionalDay(string value)
		{
			if (value.Length != 4 && value.Length != 6)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641280) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value.Substring(0, 2), ResourceStrings.LookupString(641641126)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641093) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value.Substring(2, 2), ResourceStrings.LookupString(641641188)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641008) + value);
			}
			if (value.Length == 6 && !BarcodeBase3.MatchesPattern(value.Substring(4, 2), ResourceStrings.LookupString(641641188)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641640977) + value);
			}
		}

		/// <summary>
		/// Ten characters: a six-character date (zero day not allowed) followed by a four-character
		/// part checked by ValidateYymmOptionalDay.
		/// </summary>
		internal static void ValidateSplitDate(string value)
		{
			if (value.Length != 10)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641074) + value);
			}
			ValidateYymmdd(value.Substring(0, 6), allowZeroDay: false);
			ValidateYymmOptionalDay(value.Substring(6, 4));
		}

		/// <summary>
		/// Twelve characters: two consecutive six-character dates, neither allowed a zero day.
		/// </summary>
		internal static void ValidateTwoDates(string value)
		{
			if (value.Length != 12)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641643159) + value);
			}
			ValidateYymmdd(value.Substring(0, 6), allowZeroDay: false);
			ValidateYymmdd(value.Substring(6, 6), allowZeroDay: false);
		}

		/// <summary>
		/// The whole value must match the looked-up pattern; no length limit is applied here.
		/// </summary>
		internal static void ValidateDigitsOnly(string value)
		{
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641641055)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641032) + value);
			}
		}

		/// <summary>
		/// The prefix must be in countryCodes and the remainder 1–27 allowed characters.
		/// </summary>
		internal static void ValidateIssuerRange(string value)
		{
			if (value.Length < 4)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641640851) + value);
			}
			bool flag = false;
			string prefix = value.Substring(0, 3);
			for (int i = 0; i < countryCodes.Length; i++)
			{
				if (countryCodes[i] == prefix)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641399) + prefix + ResourceStrings.LookupString(641644291) + value);
			}
			ValidateCharsetRange(1, 27, value.Substring(3), ResourceStrings.LookupString(641640898));
		}

		/// <summary>
		/// The first 14 characters must match the pattern, with the check digit over the first 13
		/// equal to the 14th. An optional tail of 1–16 allowed characters may follow.
		/// </summary>
		internal static void ValidateGtin14Check(string value)
		{
			if (value.Length < 14)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641640710) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value.Substring(0, 14), ResourceStrings.LookupString(641640769)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641640625) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 13)).ToString() != value.Substring(13, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641640693) + value);
			}
			if (value.Length > 14)
			{
				ValidateCharsetRange(1, 16, value.Substring(14), ResourceStrings.LookupString(641640507));
			}
		}

		/// <summary>
		/// Same checks as ValidateVariableLength, using the same regex with different messages.
		/// </summary>
		internal static void ValidateVariableMatch(string value)
		{
			if (value.Length < 7)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641640547) + value);
			}
			Match match = new Regex(ResourceStrings.LookupString(641643791)).Match(value);
			if (match.Success)
			{
				string text = value.Substring(match.Value.Length);
				ValidateCharsetRange(1, 30, text, ResourceStrings.LookupString(641642414));
				return;
			}
			throw new BarcodeException(30000, ResourceStrings.LookupString(641642458) + value);
		}

		/// <summary>
		/// Needs exactly 18 characters, but the check digit is computed over the first 13 and
		/// compared with the 14th character, not the last.
		/// </summary>
		internal static void ValidateGsrn(string value)
		{
			if (value.Length != 18)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642357) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641629899)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642175) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 13)).ToString() != value.Substring(13, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642234) + value);
			}
		}

		/// <summary>
		/// Four characters: the first goes to the one-character digit check and the other three to
		/// ValidateCharsetMax(3).
		/// </summary>
		internal static void ValidateLocationDigit(string value)
		{
			if (value.Length != 4)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641642011) + value);
			}
			ValidateDigitsExact(1, value.Substring(0, 1), ResourceStrings.LookupString(641642048));
			ValidateCharsetMax(3, value.Substring(1), ResourceStrings.LookupString(641641860));
		}

		/// <summary>
		/// Twelve characters: a six-character date without zero day, then six characters for
		/// ValidateYymmOptionalDay, which accepts that length.
		/// </summary>
		internal static void ValidateDatePair(string value)
		{
			if (value.Length != 12)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641074) + value);
			}
			ValidateYymmdd(value.Substring(0, 6), allowZeroDay: false);
			ValidateYymmOptionalDay(value.Substring(6, 6));
		}

		/// <summary>
		/// Same regex and tail rule as ValidateVariableLength, with its own messages.
		/// </summary>
		internal static void ValidateMatchedVariable(string value)
		{
			if (value.Length < 7)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641942) + value);
			}
			Match match = new Regex(ResourceStrings.LookupString(641643791)).Match(value);
			if (match.Success)
			{
				string text = value.Substring(match.Value.Length);
				ValidateCharsetRange(1, 30, text, ResourceStrings.LookupString(641641770));
				return;
			}
			throw new BarcodeException(30000, ResourceStrings.LookupString(641641822) + value);
		}

		/// <summary>
		/// Eighteen characters matching the pattern, with the check digit over the first 17
		/// compared with the 18th.
		/// </summary>
		internal static void ValidateSsccStrict(string value)
		{
			if (value.Length != 18)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641602) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641629899)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641665) + value);
			}
			if (BarcodeBase3.GetEan13CheckDigit(value.Substring(0, 17)).ToString() != value.Substring(17, 1))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641497) + value);
			}
		}

		/// <summary>
		/// Lengths 5–30. Every character must be allowed, and the first four must pass the
		/// four-count digit check.
		/// </summary>
		internal static void ValidateLengthAndPrefix(string value)
		{
			if (value.Length < 5 || value.Length > 30)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641641539) + value);
			}
			ValidateCharsetRange(1, value.Length, value, ResourceStrings.LookupString(641639414));
			ValidateDigitsExact(4, value.Substring(0, 4), ResourceStrings.LookupString(641639374));
		}

		internal static void ValidateShortCode(string value)
		{
			if (value.Length < 3)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641639283) + value);
			}
			// The first two characters are checked as a 1–2 range, which a two-character substring
			// always meets in length. The tail after them must be 1–28 allowed characters.
			ValidateCharsetRange(1, 2, value.Substring(0, 2), ResourceStrings.LookupString(641639244));
			if (value.Length > 2)
			{
				ValidateCharsetRange(1, 28, value.Substring(2), ResourceStrings.LookupString(641639079));
			}
		}

		/// <summary>
		/// Same regex and tail rule as ValidateVariableLength, with its own messages.
		/// </summary>
		internal static void ValidateRegexVariable(string value)
		{
			if (value.Length < 7)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641639045) + value);
			}
			Match match = new Regex(ResourceStrings.LookupString(641643791)).Match(value);
			if (match.Success)
			{
				string text = value.Substring(match.Value.Length);
				ValidateCharsetRange(1, 30, text, ResourceStrings.LookupString(641639120));
				return;
			}
			throw new BarcodeException(30000, ResourceStrings.LookupString(641638934) + value);
		}

		/// <summary>
		/// Checks length 18 and the pattern only; unlike ValidateGsrn and ValidateSsccStrict, no
		/// check digit is tested.
		/// </summary>
		internal static void ValidateLength18Code(string value)
		{
			if (value.Length != 18)
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641638993) + value);
			}
			if (!BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641629899)))
			{
				throw new BarcodeException(30000, ResourceStrings.LookupString(641638911) + value);
			}
		}

		/// <summary>
		/// Validates each element by first normalising the data to "(id)value" form with
		/// ToHumanReadable, then dispatching on the identifier string or number. Identifiers
		/// matching no branch pass unchecked. Any exception here, including parse failures,
		/// propagates to the caller; CreateBars catches it only for the composite part.
		/// </summary>
		internal static void ValidateGs1Data(string data)
		{
			int num = 0;
			// Markers are removed before parsing, so fixed lengths from the table and FNC1
			// separators decide where elements end.
			string text = ToHumanReadable(data.Replace('Ê'.ToString(), string.Empty).Replace('Ë'.ToString(), string.Empty).Replace('Ì'.ToString(), string.Empty)
				.Replace('Í'.ToString(), string.Empty)
				.Replace('Ò'.ToString(), string.Empty)
				.Replace('Ó'.ToString(), string.Empty)
				.Replace('Ô'.ToString(), string.Empty));
			// Skipping a leading '(' keeps Split from producing an empty first field.
			if (text[0] == '(')
			{
				num = 1;
			}
			// Each field should now read "id)value". Trailing text ToHumanReadable could not parse
			// stays attached to the last field's value and is validated with it.
			string[] fields = text.Substring(num).Split('(');
			int closing = 0;
			string id = string.Empty;
			string value = string.Empty;
			int idNumber = 0;
			num = 0;
			while (num < fields.Length)
			{
				// A field without ')' gives -1, which makes Substring throw
				// ArgumentOutOfRangeException.
				closing = fields[num].IndexOf(')');
				id = fields[num].Substring(0, closing);
				value = fields[num].Substring(closing + 1);
				// Throws FormatException for a non-numeric identifier. The number is needed for
				// the range branches, which compare idNumber instead of the string.
				idNumber = int.Parse(id);
				// Branches are tested in order and the first match wins. String branches compare
				// against looked-up identifier strings, so "01" and "1" are different here even
				// though they are the same table key.
				if (id == ResourceStrings.LookupString(641603457))
				{
					ValidateSscc(value);
				}
				else if (id == ResourceStrings.LookupString(641602734) || id == ResourceStrings.LookupString(641642916))
				{
					ValidateGtin14(value);
				}
				else if (id == ResourceStrings.LookupString(641606181))
				{
					ValidateCharsetMax(20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638687));
				}
				else if (id == ResourceStrings.LookupString(641605232) || id == ResourceStrings.LookupString(641638771) || id == ResourceStrings.LookupString(641611813) || id == ResourceStrings.LookupString(641622049) || id == ResourceStrings.LookupString(641638756) || id == ResourceStrings.LookupString(641605241))
				{
					ValidateYymmdd(value, allowZeroDay: true);
				}
				else if (id == ResourceStrings.LookupString(641638765))
				{
					ValidateDigitsExact(2, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638742));
				}
				else if (id == ResourceStrings.LookupString(641605191))
				{
					ValidateCharsetMax(20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638734));
				}
				else if (id == ResourceStrings.LookupString(641638564))
				{
					ValidateCharsetMax(28, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638574));
				}
				else if (id == ResourceStrings.LookupString(641638633))
				{
					ValidateCharsetMax(30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638611));
				}
				else if (id == ResourceStrings.LookupString(641638426))
				{
					ValidateCharsetMax(30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638412));
				}
				else if (id == ResourceStrings.LookupString(641615274))
				{
					ValidateDigitsRange(1, 6, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638497));
				}
				else if (id == ResourceStrings.LookupString(641638472))
				{
					ValidateCharsetMax(20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640370));
				}
				else if (id == ResourceStrings.LookupString(641644646))
				{
					ValidateCharsetMax(30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640349));
				}
				else if (id == ResourceStrings.LookupString(641640445))
				{
					ValidateCharsetMax(30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640423));
				}
				else if (id == ResourceStrings.LookupString(641640386))
				{
					ValidateEan13(value);
				}
				else if (id == ResourceStrings.LookupString(641622137))
				{
					ValidateCharsetMax(20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640244));
				}
				else if (id == ResourceStrings.LookupString(641622115))
				{
					ValidateUpcA(value);
				}
				else if (id == ResourceStrings.LookupString(641622058))
				{
					ValidateDigitsRange(1, 8, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640212));
				}
				else if ((idNumber >= 3100 && idNumber <= 3169) || (idNumber >= 3200 && idNumber <= 3299) || (idNumber >= 3500 && idNumber <= 3579) || (idNumber >= 3600 && idNumber <= 3669))
				{
					// Branches for different identifier ranges can apply the same six-digit rule
					// and differ only in the message suffix. The range tests must stay in this
					// order because later ranges are not checked once an earlier one matches.
					ValidateDigitsExact(6, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640195));
				}
				else if ((idNumber >= 3300 && idNumber <= 3369) || (idNumber >= 3400 && idNumber <= 3499) || (idNumber >= 3530 && idNumber <= 3559) || (idNumber >= 3620 && idNumber <= 3699))
				{
					ValidateDigitsExact(6, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640313));
				}
				else if (idNumber >= 3370 && idNumber <= 3379)
				{
					ValidateDigitsExact(6, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640274));
				}
				else if (id == ResourceStrings.LookupString(641640125))
				{
					ValidateDigitsRange(1, 8, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640102));
				}
				else if (idNumber >= 3900 && idNumber <= 3909)
				{
					// Ranges 3900–3909 and 3920–3929 allow 1–15 digits, while 3910–3919 and
					// 3930–3939 go to the prefix validators, which look up currencyCodes.
					ValidateDigitsRange(1, 15, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640184));
				}
				else if (idNumber >= 3910 && idNumber <= 3919)
				{
					ValidateCountryPrefix(value);
				}
				else if (idNumber >= 3920 && idNumber <= 3929)
				{
					ValidateDigitsRange(1, 15, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641640135));
				}
				else if (idNumber >= 3930 && idNumber <= 3939)
				{
					ValidateIssuerCountry(value);
				}
				else if (idNumber >= 3940 && idNumber <= 3949)
				{
					// This branch and the next pass only a looked-up field name, without the
					// identifier-prefix format used by most other branches.
					ValidateDigitsExact(4, value, ResourceStrings.LookupString(641639960));
				}
				else if (idNumber >= 3950 && idNumber <= 3959)
				{
					ValidateDigitsExact(4, value, ResourceStrings.LookupString(641640038));
				}
				else if (id == ResourceStrings.LookupString(641615186))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641639834));
				}
				else if (id == ResourceStrings.LookupString(641639885))
				{
					// Several identifiers route to the regex-based validators, which share one
					// looked-up pattern and differ only in their messages.
					ValidateVariableLength(value);
				}
				else if (id == ResourceStrings.LookupString(641639735))
				{
					ValidateSerialCheckDigit(value);
				}
				else if (id == ResourceStrings.LookupString(641639737))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641639715));
				}
				else if (id == ResourceStrings.LookupString(641615034))
				{
					// These eight identifiers each get the 13-digit check-digit rule with their
					// own field name.
					ValidateEan13Digits(value, ResourceStrings.LookupString(641639704));
				}
				else if (id == ResourceStrings.LookupString(641639786))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641639772));
				}
				else if (id == ResourceStrings.LookupString(641639598))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641639568));
				}
				else if (id == ResourceStrings.LookupString(641639652))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641639662));
				}
				else if (id == ResourceStrings.LookupString(641615020))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641639471));
				}
				else if (id == ResourceStrings.LookupString(641639508))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641639518));
				}
				else if (id == ResourceStrings.LookupString(641637290))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641637276));
				}
				else if (id == ResourceStrings.LookupString(641614998))
				{
					ValidateEan13Digits(value, ResourceStrings.LookupString(641637356));
				}
				else if (id == ResourceStrings.LookupString(641637173))
				{
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637183));
				}
				else if (id == ResourceStrings.LookupString(641637217))
				{
					ValidateIssuerPrefixed(value);
				}
				else if (id == ResourceStrings.LookupString(641614978) || id == ResourceStrings.LookupString(641637227) || id == ResourceStrings.LookupString(641637213) || id == ResourceStrings.LookupString(641615092))
				{
					// Four identifiers accept only a bare three-character prefix from
					// countryCodes.
					ValidateIssuerPrefixOnly(value);
				}
				else if (id == ResourceStrings.LookupString(641637191))
				{
					ValidateIssuerPrefixedNumeric(value);
				}
				else if (id == ResourceStrings.LookupString(641637193))
				{
					ValidateCharsetRange(1, 3, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637043));
				}
				else if (id == ResourceStrings.LookupString(641637111))
				{
					ValidateCharsetRange(1, 35, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637114));
				}
				else if (id == ResourceStrings.LookupString(641637068))
				{
					ValidateCharsetRange(1, 35, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636919));
				}
				else if (id == ResourceStrings.LookupString(641636889))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636876));
				}
				else if (id == ResourceStrings.LookupString(641636944))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636955));
				}
				else if (id == ResourceStrings.LookupString(641636783))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636754));
				}
				else if (id == ResourceStrings.LookupString(641636862))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636833));
				}
				else if (id == ResourceStrings.LookupString(641636815))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636658));
				}
				else if (id == ResourceStrings.LookupString(641636638))
				{
					ValidateCharsetMax(2, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636609));
				}
				else if (id == ResourceStrings.LookupString(641636715))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636702));
				}
				else if (id == ResourceStrings.LookupString(641636524))
				{
					ValidateCharsetRange(1, 35, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636503));
				}
				else if (id == ResourceStrings.LookupString(641636598))
				{
					ValidateCharsetRange(1, 35, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636601));
				}
				else if (id == ResourceStrings.LookupString(641636568))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636547));
				}
				else if (id == ResourceStrings.LookupString(641636396))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636375));
				}
				else if (id == ResourceStrings.LookupString(641636464))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636475));
				}
				else if (id == ResourceStrings.LookupString(641636444))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641636423));
				}
				else if (id == ResourceStrings.LookupString(641638330))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638317));
				}
				else if (id == ResourceStrings.LookupString(641638278))
				{
					ValidateCharsetMax(2, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638281));
				}
				else if (id == ResourceStrings.LookupString(641638376))
				{
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638355));
				}
				else if (id == ResourceStrings.LookupString(641638193))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638180));
				}
				else if (id == ResourceStrings.LookupString(641638151))
				{
					ValidateCharsetRange(1, 35, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638154));
				}
				else if (id == ResourceStrings.LookupString(641638251))
				{
					ValidateDigitsExact(1, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638238));
				}
				else if (id == ResourceStrings.LookupString(641638067))
				{
					ValidateDigitsExact(1, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638054));
				}
				else if (id == ResourceStrings.LookupString(641638022))
				{
					ValidateDigitsExact(1, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638025));
				}
				else if (id == ResourceStrings.LookupString(641638121))
				{
					ValidateDigitsExact(10, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638108));
				}
				else if (id == ResourceStrings.LookupString(641637946))
				{
					ValidateDigitsExact(10, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637933));
				}
				else if (id == ResourceStrings.LookupString(641637898))
				{
					ValidateDigitsExact(6, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641638013));
				}
				else if (id == ResourceStrings.LookupString(641637994))
				{
					ValidateDigitsExact(13, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637981));
				}
				else if (id == ResourceStrings.LookupString(641637821))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637792));
				}
				else if (id == ResourceStrings.LookupString(641637886))
				{
					ValidateSplitDate(value);
				}
				else if (id == ResourceStrings.LookupString(641637857))
				{
					ValidateDigitsRange(1, 4, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637844));
				}
				else if (id == ResourceStrings.LookupString(641637827))
				{
					ValidateCharsetRange(1, 12, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637686));
				}
				else if (id == ResourceStrings.LookupString(641637665))
				{
					ValidateYymmdd(value, allowZeroDay: false);
				}
				else if (id == ResourceStrings.LookupString(641637652))
				{
					ValidateTwoDates(value);
				}
				else if (id == ResourceStrings.LookupString(641637663))
				{
					ValidateCharsetRange(1, 3, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637634));
				}
				else if (id == ResourceStrings.LookupString(641637743))
				{
					ValidateCharsetRange(1, 10, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637714));
				}
				else if (id == ResourceStrings.LookupString(641637556))
				{
					ValidateDigitsOnly(value);
				}
				else if (idNumber >= 7020 && idNumber <= 7022)
				{
					// 7020–7022 share one rule, and only the suffix of the field name changes,
					// chosen by the exact number.
					string suffix = ResourceStrings.LookupString(641637567);
					if (idNumber == 7021)
					{
						suffix = ResourceStrings.LookupString(641637522);
					}
					if (idNumber == 7022)
					{
						suffix = ResourceStrings.LookupString(641637514);
					}
					// The message is the looked-up prefix, the identifier, a looked-up middle and
					// the chosen suffix.
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637600) + suffix);
				}
				else if (idNumber == 7023)
				{
					ValidateLengthAndPrefix(value);
				}
				else if (idNumber >= 7030 && idNumber <= 7039)
				{
					ValidateIssuerRange(value);
				}
				else if (idNumber >= 710 && idNumber <= 714)
				{
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637609));
				}
				else if (id == ResourceStrings.LookupString(641637409))
				{
					ValidateLocationDigit(value);
				}
				else if (id == ResourceStrings.LookupString(641637396))
				{
					ValidateDigitsExact(14, value, ResourceStrings.LookupString(641637407));
				}
				else if (id == ResourceStrings.LookupString(641637446))
				{
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641637449));
				}
				else if (id == ResourceStrings.LookupString(641635230))
				{
					ValidateGtin14Check(value);
				}
				else if (id == ResourceStrings.LookupString(641605192))
				{
					ValidateVariableMatch(value);
				}
				else if (id == ResourceStrings.LookupString(641635201))
				{
					ValidateDigitsExact(6, value, ResourceStrings.LookupString(641635316));
				}
				else if (id == ResourceStrings.LookupString(641635284))
				{
					ValidateGsrn(value);
				}
				else if (id == ResourceStrings.LookupString(641635295))
				{
					ValidateCharsetRange(1, 34, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641635266));
				}
				else if (id == ResourceStrings.LookupString(641635091))
				{
					ValidateDatePair(value);
				}
				else if (id == ResourceStrings.LookupString(641635078))
				{
					ValidateMatchedVariable(value);
				}
				else if (id == ResourceStrings.LookupString(641635081))
				{
					ValidateDigitsRange(1, 12, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641635196));
				}
				else if (id == ResourceStrings.LookupString(641635150))
				{
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634993));
				}
				else if (id == ResourceStrings.LookupString(641634986))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634973));
				}
				else if (id == ResourceStrings.LookupString(641635071) || id == ResourceStrings.LookupString(641635042))
				{
					ValidateSsccStrict(value);
				}
				else if (id == ResourceStrings.LookupString(641635029))
				{
					ValidateDigitsRange(1, 10, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641635032));
				}
				else if (id == ResourceStrings.LookupString(641634856))
				{
					ValidateCharsetRange(1, 25, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634835));
				}
				else if (id == ResourceStrings.LookupString(641634937))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634924));
				}
				else if (id == ResourceStrings.LookupString(641634720))
				{
					ValidateDigitsExact(4, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634731));
				}
				else if (id == ResourceStrings.LookupString(641634806))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634809));
				}
				else if (id == ResourceStrings.LookupString(641605218))
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634776));
				}
				else if (idNumber >= 91 && idNumber <= 99)
				{
					ValidateCharsetRange(1, 30, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634589));
				}
				else if (id == ResourceStrings.LookupString(641634682))
				{
					ValidateCharsetRange(1, 70, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634669));
				}
				else if (idNumber >= 7230 && idNumber <= 7239)
				{
					ValidateShortCode(value);
				}
				else if (id == ResourceStrings.LookupString(641634475))
				{
					ValidateCharsetRange(1, 20, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634462));
				}
				else if (id == ResourceStrings.LookupString(641634442))
				{
					ValidateCharsetRange(1, 50, value, ResourceStrings.LookupString(641645796) + id + ResourceStrings.LookupString(641634557));
				}
				else if (id == ResourceStrings.LookupString(641634986))
				{
					ValidateRegexVariable(value);
				}
				else if (id == ResourceStrings.LookupString(641634497))
				{
					ValidateLength18Code(value);
				}
				// Advances to the next "(id)value" field. Fields are checked strictly in the order
				// they appear in the data.
				num = num + 1;
			}
		}
	}
}
