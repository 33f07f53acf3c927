/*
 * Turns the current text into a sequence of bar patterns and single-module gaps, with a start
 * character, optional check character and stop character, using a 43-value character set plus '*'
 * and a modulo-43 checksum. CreateBars validates the text against one of two regular expressions
 * and then calls EncodeBars, which looks up each character's pattern in PatternTable. The
 * extended-mode flag is read by validation, encoding and checksum alike: when set, each input
 * character is first turned into its code page 1252 byte and replaced by a string from
 * extendedTable, and each character of that string is encoded. Both lookup tables are filled once,
 * by the constructor.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// Represents a Code39 Extended Barcode object
	/// </summary>
	internal class BarcodeEncoderBase : BarcodeBase3
	{
		/// <summary>
		/// Maps each encodable character, boxed as object, to its pattern string. A character with
		/// no entry yields null, which is then passed straight to AddPattern.
		/// </summary>
		protected System.Collections.Hashtable PatternTable; //codes
		/// <summary>
		/// Indexed by the code page 1252 byte value of an input character; each entry is a run of
		/// characters that are themselves looked up in PatternTable.
		/// </summary>
		private string[] extendedTable;
		/// <summary>
		/// Starts as true in the constructor. The same flag is read by IsValidData, EncodeBars and
		/// ComputeChecksum, so changing it between validation and encoding makes them disagree.
		/// </summary>
		private bool extendedMode;

		public BarcodeEncoderBase()
		{
			extendedMode = true;
			// Both tables must be filled here, before any CreateBars or ComputeChecksum call reads
			// them.
			InitPatternTable();
			InitExtendedTable();
		}
		public bool GetExtendedMode()
		{
			return extendedMode;
		}
		public void SetExtendedMode(bool value)
		{
			extendedMode = value;
		}


		/// <summary>
		/// Passed as the colour argument to every AddPattern call in this class.
		/// </summary>
		protected static string BarColor = ResourceStrings.GetString(641611228);
		/// <summary>
		/// The two regular expressions IsValidData chooses between: one for the standard set, one
		/// for extended mode.
		/// </summary>
		private static string standardPattern = ResourceStrings.GetString(641611212);
		private static string extendedPattern = ResourceStrings.GetString(641611042);

		/// <summary>
		/// Gets the start character to use
		/// </summary>

		protected virtual char StartCharacter()
		{
			return '*';
		}

		/// <summary>
		/// Gets the stop character to use
		/// </summary>
	
		protected virtual char StopCharacter()
		{
			return '*';
		}

		
		/// <summary>
		/// Checks run in a fixed order: a null or empty text throws code 10000 before the regex
		/// test, and text the regex rejects throws 11000. Only after both checks pass does
		/// base.CreateBars run, followed by EncodeBars.
		/// </summary>
		internal override void CreateBars()
		{
			if (GetText() == null || GetText().Length == 0)
				throw new BarcodeException(10000);
			if (!IsValidData(GetText()))
				throw new BarcodeException(11000);

			base.CreateBars();

			
			EncodeBars();
		}


		/// <summary>
		/// Draws a Code 39 Extended Barcode in the SKSurface object
		/// </summary>
		protected virtual void EncodeBars()
		{
			// Every pattern except the last one (the stop character) is followed by a one-module
			// space bar. That includes the start pattern here.
			AddPattern((string)PatternTable[(object)StartCharacter()], BarColor);
			AddBar(false, GetModuleWidth());
			for (int i = 0; i < this.GetText().Length; i++)
			{
				if (extendedMode)
				{
					// In extended mode one input character can produce several encoded characters.
					// If its table entry holds two characters, two patterns and two gaps are added
					// for it.
					string coded = (string)extendedTable[(int)ToCp1252Byte(this.GetText()[i])];
					for (int j = 0; j < coded.Length; j++)
					{
						AddCharacter(coded[j]);
					}
				}
				else
				{
					AddCharacter(this.GetText()[i]);
				}
			}
			// The check character is computed and drawn only when GetShowText is true;
			// GetUseChecksum is not consulted here.
			if (GetShowText())
			{
				try
				{
					/* Add checksum character */
					char checkSum = ComputeChecksum();

					this.AddPattern((string)this.PatternTable[(object)checkSum], BarColor);
					this.AddBar(false, this.GetModuleWidth());


					/* add to text */
					SetTag(checkSum);

				}
				catch (Exception e)
				{
					throw e;
				}
			}

			// The stop pattern closes the symbol and gets no trailing gap.
			AddPattern((string)this.PatternTable[(object)this.StopCharacter()], BarColor);

			if (GetHumanReadable())
			{
				string textEncoded = GetText();
				// The label begins as the raw text. The stored check character is appended only
				// when both ShowText and ShowChecksum are set, and the start and stop characters
				// wrap it when UseChecksum is set. For example, "AB" with a check character of 'X'
				// and all three flags set becomes "*ABX*".
				if (GetShowText() && GetShowChecksum())
					textEncoded += GetTag().ToString();
				if (GetUseChecksum())
					textEncoded = this.StartCharacter() + textEncoded + this.StopCharacter();

				SetLabel(textEncoded);
			}

		}

		
		/// <summary>
		/// Encodes one character as its pattern followed by a one-module gap.
		/// </summary>
		private void AddCharacter(char text)
		{
			AddPattern((string)this.PatternTable[(object)text], BarColor);
			AddBar(false, GetModuleWidth());
		}



		#region Methods
		/// <summary>
		/// Determines whether string Contains valid Code39 characters to encode
		/// </summary>
		/// <param name="s">Text to validate</param>
		/// <returns></returns>
		public virtual bool IsValidData(string s)
		{
			// The expression is picked by the current mode, so the same text can pass in one mode
			// and fail in the other.
			if (this.extendedMode)
				return System.Text.RegularExpressions.Regex.IsMatch((string)s, extendedPattern);
			else
				return System.Text.RegularExpressions.Regex.IsMatch((string)s, standardPattern);
		}

		/// <summary>
		/// Adds up the position of every encoded character in a fixed resource string, skipping
		/// '*'. It takes the sum modulo 43 and returns the character found at that position. For
		/// example, a sum of 100 gives 100 % 43 = 14, so the character at index 14 is returned. In
		/// extended mode the positions come from the expanded characters, not from the input.
		/// </summary>
		protected internal virtual char ComputeChecksum()
		{
			if (this.GetText() != null && this.GetText().Length > 0)
			{
				int csum = 0;
				for (int i = 0; i < this.GetText().Length; i++)
				{
					if (extendedMode)
					{
						string coded = (string)extendedTable[(int)ToCp1252Byte(this.GetText()[i])];
						for (int j = 0; j < coded.Length; j++)
						{
							if (coded[j] != '*')
							{
								// IndexOf returns -1 for a character that is not in the string,
								// which lowers the sum. A negative sum gives a negative remainder
								// in C#, and indexing with it throws, which the catch below turns
								// into code 13000.
								csum += ResourceStrings.GetString(641611039).IndexOf(coded[j]);
							}
						}
					}
					else
					{
						if (this.GetText()[i] != '*')
						{
							csum += ResourceStrings.GetString(641611039).IndexOf(this.GetText()[i]);
						}
					}
				}

				int mod = csum % 43;
				try
				{
					if (mod > 42)
						return '0';
					else
						return ResourceStrings.GetString(641611039)[mod];

				}
				catch
				{
					throw new Neodynamic.SDK.BarcodeCore.BarcodeException(13000);

				}
			}

			// Reached only for null or empty text.
			throw new BarcodeException(13000);
		}
		#endregion

		#region Variables Initializations
		/// <summary>
		/// Registers 44 characters: ten digits, 26 letters, seven symbols and '*'. Hashtable.Add
		/// throws on a duplicate key, so each character can appear only once.
		/// </summary>
		private void InitPatternTable()
		{
			PatternTable = new System.Collections.Hashtable();
			PatternTable.Add((object)'0', (object)ResourceStrings.GetString(641611113));
			PatternTable.Add((object)'1', (object)ResourceStrings.GetString(641611097));
			PatternTable.Add((object)'2', (object)ResourceStrings.GetString(641611081));
			PatternTable.Add((object)'3', (object)ResourceStrings.GetString(641610937));
			PatternTable.Add((object)'4', (object)ResourceStrings.GetString(641610921));
			PatternTable.Add((object)'5', (object)ResourceStrings.GetString(641610905));
			PatternTable.Add((object)'6', (object)ResourceStrings.GetString(641610889));
			PatternTable.Add((object)'7', (object)ResourceStrings.GetString(641611001));
			PatternTable.Add((object)'8', (object)ResourceStrings.GetString(641610985));
			PatternTable.Add((object)'9', (object)ResourceStrings.GetString(641610969));
			PatternTable.Add((object)'A', (object)ResourceStrings.GetString(641610953));
			PatternTable.Add((object)'B', (object)ResourceStrings.GetString(641610809));
			PatternTable.Add((object)'C', (object)ResourceStrings.GetString(641610793));
			PatternTable.Add((object)'D', (object)ResourceStrings.GetString(641610777));
			PatternTable.Add((object)'E', (object)ResourceStrings.GetString(641610761));
			PatternTable.Add((object)'F', (object)ResourceStrings.GetString(641610873));
			PatternTable.Add((object)'G', (object)ResourceStrings.GetString(641610857));
			PatternTable.Add((object)'H', (object)ResourceStrings.GetString(641610841));
			PatternTable.Add((object)'I', (object)ResourceStrings.GetString(641610825));
			PatternTable.Add((object)'J', (object)ResourceStrings.GetString(641608633));
			PatternTable.Add((object)'K', (object)ResourceStrings.GetString(641608617));
			PatternTable.Add((object)'L', (object)ResourceStrings.GetString(641608601));
			PatternTable.Add((object)'M', (object)ResourceStrings.GetString(641608585));
			PatternTable.Add((object)'N', (object)ResourceStrings.GetString(641608697));
			PatternTable.Add((object)'O', (object)ResourceStrings.GetString(641608681));
			PatternTable.Add((object)'P', (object)ResourceStrings.GetString(641608665));
			PatternTable.Add((object)'Q', (object)ResourceStrings.GetString(641608649));
			PatternTable.Add((object)'R', (object)ResourceStrings.GetString(641608505));
			PatternTable.Add((object)'S', (object)ResourceStrings.GetString(641608489));
			PatternTable.Add((object)'T', (object)ResourceStrings.GetString(641608473));
			PatternTable.Add((object)'U', (object)ResourceStrings.GetString(641608457));
			PatternTable.Add((object)'V', (object)ResourceStrings.GetString(641608569));
			PatternTable.Add((object)'W', (object)ResourceStrings.GetString(641608553));
			PatternTable.Add((object)'X', (object)ResourceStrings.GetString(641608537));
			PatternTable.Add((object)'Y', (object)ResourceStrings.GetString(641608521));
			PatternTable.Add((object)'Z', (object)ResourceStrings.GetString(641608377));
			PatternTable.Add((object)'-', (object)ResourceStrings.GetString(641608361));
			PatternTable.Add((object)'.', (object)ResourceStrings.GetString(641608345));
			PatternTable.Add((object)' ', (object)ResourceStrings.GetString(641608329));
			PatternTable.Add((object)'$', (object)ResourceStrings.GetString(641608441));
			PatternTable.Add((object)'/', (object)ResourceStrings.GetString(641608425));
			PatternTable.Add((object)'+', (object)ResourceStrings.GetString(641608409));
			PatternTable.Add((object)'%', (object)ResourceStrings.GetString(641608393));
			PatternTable.Add((object)'*', (object)ResourceStrings.GetString(641608249));
		}

		/// <summary>
		/// Entries are positional: the array index is the byte value that EncodeBars and
		/// ComputeChecksum compute, so entries cannot be reordered.
		/// </summary>
		private void InitExtendedTable()
		{
			extendedTable = new string[] {
				ResourceStrings.GetString(641608233),
				ResourceStrings.GetString(641608210),
				ResourceStrings.GetString(641608219),
				ResourceStrings.GetString(641608204),
				ResourceStrings.GetString(641608309),
				ResourceStrings.GetString(641608318),
				ResourceStrings.GetString(641608295),
				ResourceStrings.GetString(641608296),
				ResourceStrings.GetString(641608273),
				ResourceStrings.GetString(641608282),
				ResourceStrings.GetString(641608259),
				ResourceStrings.GetString(641608116),
				ResourceStrings.GetString(641608125),
				ResourceStrings.GetString(641608102),
				ResourceStrings.GetString(641608111),
				ResourceStrings.GetString(641608080),
				ResourceStrings.GetString(641608089),
				ResourceStrings.GetString(641608066),
				ResourceStrings.GetString(641608075),
				ResourceStrings.GetString(641608188),
				ResourceStrings.GetString(641608165),
				ResourceStrings.GetString(641608174),
				ResourceStrings.GetString(641608151),
				ResourceStrings.GetString(641608152),
				ResourceStrings.GetString(641608129),
				ResourceStrings.GetString(641608138),
				ResourceStrings.GetString(641607987),
				ResourceStrings.GetString(641607972),
				ResourceStrings.GetString(641607981),
				ResourceStrings.GetString(641607958),
				ResourceStrings.GetString(641607967),
				ResourceStrings.GetString(641607936),
				ResourceStrings.GetString(641611837),
				ResourceStrings.GetString(641607945),
				ResourceStrings.GetString(641608050),
				ResourceStrings.GetString(641608059),
				ResourceStrings.GetString(641608044),
				ResourceStrings.GetString(641608021),
				ResourceStrings.GetString(641608030),
				ResourceStrings.GetString(641608007),
				ResourceStrings.GetString(641608008),
				ResourceStrings.GetString(641607857),
				ResourceStrings.GetString(641607866),
				ResourceStrings.GetString(641607843),
				ResourceStrings.GetString(641607828),
				ResourceStrings.GetString(641609813),
				ResourceStrings.GetString(641607837),
				ResourceStrings.GetString(641607813),
				ResourceStrings.GetString(641607822),
				ResourceStrings.GetString(641613590),
				ResourceStrings.GetString(641607926),
				ResourceStrings.GetString(641611829),
				ResourceStrings.GetString(641607934),
				ResourceStrings.GetString(641607910),
				ResourceStrings.GetString(641607918),
				ResourceStrings.GetString(641607894),
				ResourceStrings.GetString(641607902),
				ResourceStrings.GetString(641607878),
				ResourceStrings.GetString(641607886),
				ResourceStrings.GetString(641607735),
				ResourceStrings.GetString(641607736),
				ResourceStrings.GetString(641607713),
				ResourceStrings.GetString(641607722),
				ResourceStrings.GetString(641607699),
				ResourceStrings.GetString(641607684),
				ResourceStrings.GetString(641611220),
				ResourceStrings.GetString(641607693),
				ResourceStrings.GetString(641607797),
				ResourceStrings.GetString(641607805),
				ResourceStrings.GetString(641607781),
				ResourceStrings.GetString(641607789),
				ResourceStrings.GetString(641607765),
				ResourceStrings.GetString(641607773),
				ResourceStrings.GetString(641607749),
				ResourceStrings.GetString(641607757),
				ResourceStrings.GetString(641609653),
				ResourceStrings.GetString(641609661),
				ResourceStrings.GetString(641609637),
				ResourceStrings.GetString(641609645),
				ResourceStrings.GetString(641609621),
				ResourceStrings.GetString(641609629),
				ResourceStrings.GetString(641609605),
				ResourceStrings.GetString(641609613),
				ResourceStrings.GetString(641609717),
				ResourceStrings.GetString(641609725),
				ResourceStrings.GetString(641609701),
				ResourceStrings.GetString(641609709),
				ResourceStrings.GetString(641609685),
				ResourceStrings.GetString(641609693),
				ResourceStrings.GetString(641609669),
				ResourceStrings.GetString(641609677),
				ResourceStrings.GetString(641609525),
				ResourceStrings.GetString(641609534),
				ResourceStrings.GetString(641609511),
				ResourceStrings.GetString(641609512),
				ResourceStrings.GetString(641609489),
				ResourceStrings.GetString(641609498),
				ResourceStrings.GetString(641609475),
				ResourceStrings.GetString(641609588),
				ResourceStrings.GetString(641609597),
				ResourceStrings.GetString(641609574),
				ResourceStrings.GetString(641609583),
				ResourceStrings.GetString(641609552),
				ResourceStrings.GetString(641609561),
				ResourceStrings.GetString(641609538),
				ResourceStrings.GetString(641609547),
				ResourceStrings.GetString(641609404),
				ResourceStrings.GetString(641609381),
				ResourceStrings.GetString(641609390),
				ResourceStrings.GetString(641609367),
				ResourceStrings.GetString(641609368),
				ResourceStrings.GetString(641609345),
				ResourceStrings.GetString(641609354),
				ResourceStrings.GetString(641609459),
				ResourceStrings.GetString(641609444),
				ResourceStrings.GetString(641609453),
				ResourceStrings.GetString(641609430),
				ResourceStrings.GetString(641609439),
				ResourceStrings.GetString(641609408),
				ResourceStrings.GetString(641609417),
				ResourceStrings.GetString(641609266),
				ResourceStrings.GetString(641609275),
				ResourceStrings.GetString(641609260),
				ResourceStrings.GetString(641609237),
				ResourceStrings.GetString(641609246),
				ResourceStrings.GetString(641609223),
				ResourceStrings.GetString(641609224),
				ResourceStrings.GetString(641609329)
			};
		}
		#endregion
	}
}
