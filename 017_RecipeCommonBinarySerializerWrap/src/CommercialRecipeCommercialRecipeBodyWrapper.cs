/*
 * Serializes a CommercialRecipeBody field by field with BinaryWriter and rebuilds it in UnPack.
 * The inherited Body fields go first through BodyWrapper, then the recipe elements and realise
 * elements as counted lists, then the dated, personal and document fields. Each reference or
 * nullable field is preceded by a bool that says whether a value follows; plain value fields are
 * written bare. Pack and UnPack must keep exactly the same field order and types, since the stream
 * carries no field names.
 */
using System;
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class CommercialRecipeCommercialRecipeBodyWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Messages.CommercialRecipe.CommercialRecipeBody data = value as Messages.CommercialRecipe.CommercialRecipeBody;

				// BodyWrapper accepts this object as a Body and writes its own presence flag, so a
				// non-null body starts with two true bytes: the outer flag and the base one.
				BodyWrapper bw = new BodyWrapper();
				bw.Pack(writer, data);

				// A null array writes only false; an empty one writes true and a count of 0, so
				// UnPack gives back null and an empty array respectively.
				if (data.Elements != null)
				{
					writer.Write(true);
					writer.Write(data.Elements.Length);
					CommercialRecipeRecipeElementWrapper recipeElementWrapper = new CommercialRecipeRecipeElementWrapper();
					// For two elements the stream holds true, 2, then two element records, each
					// opening with its own presence flag, so null entries survive the round trip.
					foreach (Messages.CommercialRecipe.RecipeElement el in data.Elements)
					{
						recipeElementWrapper.Pack(writer, el);
					}
				}
				else
				{
					writer.Write(false);
				}

				if (data.RealiseElements != null)
				{
					writer.Write(true);
					writer.Write(data.RealiseElements.Length);
					CommercialRecipeRealiseElementWrapper realiseElementWrapper = new CommercialRecipeRealiseElementWrapper();
					foreach (Messages.CommercialRecipe.RealiseElement el in data.RealiseElements)
					{
						realiseElementWrapper.Pack(writer, el);
					}
				}
				else
				{
					writer.Write(false);
				}

				// Dates travel as their Ticks in eight bytes; new DateTime(ticks) on read yields
				// DateTimeKind.Unspecified, whatever Kind the value had.
				writer.Write(data.RecipeDate.Ticks);
				if (data.RecipeDateEnd != null)
				{
					writer.Write(true);
					// Only the ticks of Value follow the true flag; the read side wraps them back
					// into a DateTime?.
					writer.Write(data.RecipeDateEnd.Value.Ticks);
				}
				else
				{
					writer.Write(false);
				}

				if (data.LpuMain != null)
				{
					writer.Write(true);
					writer.Write(data.LpuMain);
				}
				else
				{
					writer.Write(false);
				}

				if (data.LpuName != null)
				{
					writer.Write(true);
					writer.Write(data.LpuName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Okato != null)
				{
					writer.Write(true);
					writer.Write(data.Okato);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Ogrn != null)
				{
					writer.Write(true);
					writer.Write(data.Ogrn);
				}
				else
				{
					writer.Write(false);
				}

				if (data.LastName != null)
				{
					writer.Write(true);
					writer.Write(data.LastName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.FirstName != null)
				{
					writer.Write(true);
					writer.Write(data.FirstName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.FatherName != null)
				{
					writer.Write(true);
					writer.Write(data.FatherName);
				}
				else
				{
					writer.Write(false);
				}

				writer.Write(data.Birthday.Ticks);

				// Enums go out as four-byte ints; any int read back is cast to Sex or Period
				// without a range check.
				writer.Write((int)data.Sex);

				if (data.AcNumber != null)
				{
					writer.Write(true);
					writer.Write(data.AcNumber);
				}
				else
				{
					writer.Write(false);
				}

				if (data.PolicySerial != null)
				{
					writer.Write(true);
					writer.Write(data.PolicySerial);
				}
				else
				{
					writer.Write(false);
				}

				if (data.PolicyNumber != null)
				{
					writer.Write(true);
					writer.Write(data.PolicyNumber);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Address != null)
				{
					writer.Write(true);
					writer.Write(data.Address);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Snils != null)
				{
					writer.Write(true);
					writer.Write(data.Snils);
				}
				else
				{
					writer.Write(false);
				}

				if (data.DocCode != null)
				{
					writer.Write(true);
					writer.Write(data.DocCode);
				}
				else
				{
					writer.Write(false);
				}

				if (data.DocLastName != null)
				{
					writer.Write(true);
					writer.Write(data.DocLastName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.DocFirstName != null)
				{
					writer.Write(true);
					writer.Write(data.DocFirstName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.DocFatherName != null)
				{
					writer.Write(true);
					writer.Write(data.DocFatherName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.MKBCode != null)
				{
					writer.Write(true);
					writer.Write(data.MKBCode);
				}
				else
				{
					writer.Write(false);
				}

				writer.Write((int)data.Period);

				// VK is a plain bool with no presence flag, so it always takes exactly one byte.
				writer.Write(data.VK);

				// VKDate follows the same flag-then-ticks pattern as RecipeDateEnd.
				if (data.VKDate != null)
				{
					writer.Write(true);
					writer.Write(data.VKDate.Value.Ticks);
				}
				else
				{
					writer.Write(false);
				}

				if (data.VKNumber != null)
				{
					writer.Write(true);
					writer.Write(data.VKNumber);
				}
				else
				{
					writer.Write(false);
				}

			}
			else
			{
				writer.Write(false);
			}
		}

		public object UnPack(BinaryReader reader)
		{
			if (reader.ReadBoolean())
			{
				BodyWrapper bw = new BodyWrapper();
				// The base fields are read into a separate Body first and copied into the new
				// object at the end of the initializer.
				Body baseBody = bw.UnPack(reader) as Body;

				Messages.CommercialRecipe.RecipeElement[] els = null;
				if (reader.ReadBoolean())
				{
					// A negative count makes the array creation throw OverflowException; a count
					// beyond what the stream holds ends in EndOfStreamException once the data runs
					// out.
					int count = reader.ReadInt32();
					els = new Messages.CommercialRecipe.RecipeElement[count];
					CommercialRecipeRecipeElementWrapper recipeElementWrapper = new CommercialRecipeRecipeElementWrapper();
					for (int i = 0; i < count; i++)
					{
						els[i] = recipeElementWrapper.UnPack(reader) as Messages.CommercialRecipe.RecipeElement;
					}
				}
				Messages.CommercialRecipe.RealiseElement[] relse = null;
				if (reader.ReadBoolean())
				{
					int count = reader.ReadInt32();
					relse = new Messages.CommercialRecipe.RealiseElement[count];
					CommercialRecipeRealiseElementWrapper realiseElementWrapper = new CommercialRecipeRealiseElementWrapper();
					for (int i = 0; i < count; i++)
					{
						relse[i] = realiseElementWrapper.UnPack(reader) as Messages.CommercialRecipe.RealiseElement;
					}
				}


				// Member initializers run in the order written, so each read here must sit in the
				// same position as its Write in Pack; Elements, RealiseElements and the base
				// fields come from locals and can sit anywhere.
				var fullBody = new Messages.CommercialRecipe.CommercialRecipeBody
				{
					RecipeDate = new DateTime(reader.ReadInt64()),
					RecipeDateEnd = reader.ReadBoolean() ? (DateTime?) new DateTime(reader.ReadInt64()) : null,
					LpuMain = reader.ReadBoolean() ? reader.ReadString() : null,
					LpuName = reader.ReadBoolean() ? reader.ReadString() : null,
					Okato = reader.ReadBoolean() ? reader.ReadString() : null,
					Ogrn = reader.ReadBoolean() ? reader.ReadString() : null,
					LastName = reader.ReadBoolean() ? reader.ReadString() : null,
					FirstName = reader.ReadBoolean() ? reader.ReadString() : null,
					FatherName = reader.ReadBoolean() ? reader.ReadString() : null,
					Birthday = new DateTime(reader.ReadInt64()),
					Sex = (Sex)reader.ReadInt32(),
					AcNumber = reader.ReadBoolean() ? reader.ReadString() : null,
					PolicySerial = reader.ReadBoolean() ? reader.ReadString() : null,
					PolicyNumber = reader.ReadBoolean() ? reader.ReadString() : null,
					Address = reader.ReadBoolean() ? reader.ReadString() : null,
					Snils = reader.ReadBoolean() ? reader.ReadString() : null,
					DocCode = reader.ReadBoolean() ? reader.ReadString() : null,
					DocLastName = reader.ReadBoolean() ? reader.ReadString() : null,
					DocFirstName = reader.ReadBoolean() ? reader.ReadString() : null,
					DocFatherName = reader.ReadBoolean() ? reader.ReadString() : null,
					MKBCode = reader.ReadBoolean() ? reader.ReadString() : null,
					Period = (Period)reader.ReadInt32(),
					VK = reader.ReadBoolean(),
					VKDate = reader.ReadBoolean() ? (DateTime?) new DateTime(reader.ReadInt64()) : null,
					VKNumber = reader.ReadBoolean() ? reader.ReadString() : null,
					Elements = els,
					RealiseElements = relse,
					Serial = baseBody.Serial,
					Number = baseBody.Number,
					StatusInfo = baseBody.StatusInfo
				};

				return fullBody;
			}
			return null;
		}
	}
}
