/*
 * Validates and stores the caller's text, then, at build time, rewrites it into a different string
 * that is passed to the Data Matrix base class for encoding. In GS1 mode the text is split on '('
 * and rejoined with fixed wrapper and separator strings, with escape sequences turned on.
 * Otherwise the text gets a '+' prefix, is split on '#' into three components that are reassembled
 * with fixed markers, and ends with a computed check character. After the base builds its modules,
 * the base data is replaced again with text meant for the human-readable label.
 */
using System;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class Gs1Barcode2 : DataMatrixBarcode
	{
		public bool GetAppendChecksum()
		{
			return appendChecksum;
        }
		public void SetAppendChecksum(bool value)
		{
			appendChecksum = value;
        }
		public bool GetGs1Mode()
		{
			return gs1Mode;
        }
		public void SetGs1Mode(bool value)
		{
			gs1Mode = value;
        }

		/// <summary>
		/// gs1Mode defaults to false, appendChecksum to true, and data holds the last accepted
		/// input that BuildModules reads.
		/// </summary>
		private bool gs1Mode;
		private bool appendChecksum = true;
		private string data = string.Empty;

		public override string GetEncodedText()
		{
			return base.GetEncodedText();
		}

		/// <summary>
		/// Set GS1 mode before calling this: the mode decides which validation applies and how
		/// BuildModules later reads data.
		/// </summary>
		public override void SetData(string value)
		{
			if (GetGs1Mode())
			{
				if (BarcodeBase3.MatchesPattern(value, ResourceStrings.GetString(641598231)))
				{
					this.data = value;
					base.SetData(value);
					return;
				}
				else
					throw new BarcodeException(11000);
			}
			else
			{
				// Outside GS1 mode the input is first rewritten by Checksum.ApplyCheckInParens.
				// Only that rewritten text is tested against the three accepted patterns and
				// stored.
				string text = Checksum.ApplyCheckInParens(value, ResourceStrings.GetString(641608946));
				if (BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641600833)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641600659)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641600625)))
				{
					this.data = text;
					base.SetData(this.data);
					return;
				}
				else
					throw new BarcodeException(11000);
			}

		}


		protected override void BuildModules()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			if (GetGs1Mode())
			{
				string wrapper = ResourceStrings.GetString(641598321);
				string separator = ResourceStrings.GetString(641598309);
				string suffix = ResourceStrings.GetString(641598313);
				SetEscapeSequences(true);
				sb.Append(ResourceStrings.GetString(641598301) + wrapper + ResourceStrings.GetString(641598279) + separator);
				// Empty pieces are dropped. The separator is added after every non-empty piece
				// except the final array element. For example, "(01)123(10)AB" splits into "",
				// "01)123" and "10)AB": the first is skipped, the second is followed by the
				// separator, and the third is not.
				string[] parts = data.Split(new char[] { '(' });
				for (int i = 0; i < parts.Length; i++)
				{
					if (parts[i].Length > 0)
					{
						sb.Append(parts[i].Replace(ResourceStrings.GetString(641598280), string.Empty));
						if (i < parts.Length - 1)
							sb.Append(separator);
					}
				}
				sb.Append(wrapper + suffix);
			}
			else
			{
				sb.Append('+');

				if (data.Contains(ResourceStrings.GetString(641598269)))
				{
					//get the index of the 2d component if it exists
					int b2dIndex = data.IndexOf(ResourceStrings.GetString(641608931));

					string message;
					// If the marker is missing or is the last character, all of data is parsed.
					// Otherwise everything up to and including the marker is copied unchanged, and
					// only the remainder is parsed.
					if (b2dIndex == -1 || b2dIndex == data.Length - 1)
						message = data;
					else
					{
						message = data.Substring(b2dIndex + 1);
						sb.Append(data, 0, b2dIndex + 1);
					}

					// Components 0, 1 and 2 are read without a length check, so the message needs
					// at least two '#' characters.
					string[] components = message.Split(new char[] { '#' }); //split by gs1 msg component

					string s1 = components[0];//gs1msg1

					if (s1 != ResourceStrings.GetString(641607822))
					{
						sb.Append(ResourceStrings.GetString(641598245));
						// Adds digit 8 when the first component is two characters long, and 9
						// otherwise.
						sb.Append(s1.Length == 2 ? 8 : 9);
						sb.Append(s1);
					}

					string s2 = components[1];//gs1msg2
					if (s2 != ResourceStrings.GetString(641607822))
					{
						if (s1 == ResourceStrings.GetString(641607822) && !components[2].StartsWith(ResourceStrings.GetString(641609813)))
							sb.Append(ResourceStrings.GetString(641598245));

						sb.Append(s2);
					}

					string s3 = components[2]; //gs1msg3

					string s4 = string.Empty;
					// Any part of the third component from a '/' onward, when the '/' is not its
					// first character, is held back and added at the very end.
					if (s3.IndexOf('/') > 0)
					{
						s4 = s3.Substring(s3.IndexOf('/'));
						s3 = s3.Substring(0, s3.IndexOf('/'));
					}

					if (s3.StartsWith(ResourceStrings.GetString(641609813)))
					{
						if (s3.Length == 2)
							sb.Append(s3[1]);
					}
					else
					{
						if (s1 == ResourceStrings.GetString(641607822) && s2 == ResourceStrings.GetString(641607822))
						{
							sb.Append('$');

							if (s3.StartsWith(ResourceStrings.GetString(641598254)))
								sb.Append('+');
						}
						else
						{
							if (s3.StartsWith(ResourceStrings.GetString(641598254)))
								sb.Insert(sb.ToString().LastIndexOf(ResourceStrings.GetString(641608893)) + 1, ResourceStrings.GetString(641608946));
						}
					
						if(s3.StartsWith(ResourceStrings.GetString(641598254)))
							TextAppender.AppendFrom(sb, s3, 2);
						else
							sb.Append(s3);
					}

					sb.Append(s4);
				}
				else
					sb.Append(data);

				//encode the calculated check digit
				sb.Append(Checksum.ComputeCheckChar(sb.ToString()));
			}

			base.SetData(sb.ToString());
			base.BuildModules();

			// The modules are already built at this point, so resetting the base data changes only
			// the label text, not the symbol.
			if (GetHumanReadable())
			{
				if (!GetGs1Mode())
					base.SetData(ResourceStrings.GetString(641606368) + base.GetEncodedText() + ResourceStrings.GetString(641606368));
				else
					base.SetData(this.data);

				if (appendChecksum)//true add check digit
					SetLabel(Checksum.NormalizeInput(base.GetEncodedText()));
				else
					SetLabel(base.GetEncodedText());
			}

		}
	}
}
