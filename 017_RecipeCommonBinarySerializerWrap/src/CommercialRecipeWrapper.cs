/*
 * Serializes a CommercialRecipe as a presence flag, the header through HeaderWrapper, the body
 * through CommercialRecipeCommercialRecipeBodyWrapper, the signature strings as a counted list and
 * RefId behind a flag. Each nested wrapper writes its own presence flag, and UnPack calls them in
 * the same order.
 */
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class CommercialRecipeWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Messages.CommercialRecipe data = value as Messages.CommercialRecipe;

				HeaderWrapper headerWorrapper = new HeaderWrapper();
				headerWorrapper.Pack(writer, data.Header);

				CommercialRecipeCommercialRecipeBodyWrapper commercialRecipebody = new CommercialRecipeCommercialRecipeBodyWrapper();
				commercialRecipebody.Pack(writer, data.Body);

				if (data.Signature != null)
				{
					writer.Write(true);
					// For Signature {"a", null} the stream holds true, 2, true, "a", false; a null
					// array is a single false, an empty one true and 0.
					writer.Write(data.Signature.Length);
					foreach (string sig in data.Signature)
					{
						if (sig != null)
						{
							writer.Write(true);
							writer.Write(sig);
						}
						else
						{
							writer.Write(false);
						}
					}
				}
				else
				{
					writer.Write(false);
				}

				if (data.RefId != null)
				{
					writer.Write(true);
					writer.Write(data.RefId);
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
				HeaderWrapper headerWorrapper = new HeaderWrapper();
				Header header = headerWorrapper.UnPack(reader) as Header;

				CommercialRecipeCommercialRecipeBodyWrapper commercialRecipebody = new CommercialRecipeCommercialRecipeBodyWrapper();
				Recipe.Common.Messages.CommercialRecipe.CommercialRecipeBody body = commercialRecipebody.UnPack(reader) as Recipe.Common.Messages.CommercialRecipe.CommercialRecipeBody;

				string[] signs = null;
				if (reader.ReadBoolean())
				{
					// A negative count throws OverflowException at the array creation.
					int count = reader.ReadInt32();
					signs = new string[count];
					for (int i = 0; i < count; i++)
					{
						signs[i] = reader.ReadBoolean() ? reader.ReadString() : null;
					}
				}

				// Header, body and signatures are already read, so RefId, the last item written,
				// is the only read left in this initializer.
				return new Messages.CommercialRecipe
				{
					Signature = signs,
					RefId = reader.ReadBoolean() ? reader.ReadString() : null,
					Header = header,
					Body = body
				};
			}
			return null;
		}
	}
}
