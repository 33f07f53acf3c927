/*
 * Serializes one RecipeElement as a presence flag and its fields in fixed order: the issue date as
 * ticks, decimals as sixteen bytes, ints as four, and Amount and the three strings behind bool
 * flags. UnPack reads them in the same order.
 */
using System;
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class CommercialRecipeRecipeElementWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Messages.CommercialRecipe.RecipeElement data = value as Messages.CommercialRecipe.RecipeElement;

				writer.Write(data.IssueDate.Ticks);

				// A null Amount is only a false byte; a value writes true and then sixteen bytes.
				if (data.Amount != null)
				{
					writer.Write(true);
					writer.Write(data.Amount.Value);
				}
				else
				{
					writer.Write(false);
				}

				// Write picks its overload from the field's static type, so Price, LotNumber,
				// Pharmacy and BillOfGoods must stay decimal and int to match the reads below.
				writer.Write(data.Price);

				writer.Write(data.LotNumber);

				if (data.Series != null)
				{
					writer.Write(true);
					writer.Write(data.Series);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Comment != null)
				{
					writer.Write(true);
					writer.Write(data.Comment);
				}
				else
				{
					writer.Write(false);
				}

				if (data.GoodsSupplier != null)
				{
					writer.Write(true);
					writer.Write(data.GoodsSupplier);
				}
				else
				{
					writer.Write(false);
				}

				writer.Write(data.Pharmacy);

				writer.Write(data.BillOfGoods);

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
				return new Messages.CommercialRecipe.RecipeElement
				{
					IssueDate = new DateTime(reader.ReadInt64()),
					Amount = reader.ReadBoolean() ? reader.ReadDecimal() : (decimal?)null,
					Price = reader.ReadDecimal(),
					LotNumber = reader.ReadInt32(),
					Series = reader.ReadBoolean() ? reader.ReadString() : null,
					Comment = reader.ReadBoolean() ? reader.ReadString() : null,
					GoodsSupplier = reader.ReadBoolean() ? reader.ReadString() : null,
					Pharmacy = reader.ReadInt32(),
					BillOfGoods = reader.ReadInt32()
				};
			}
			return null;
		}
	}
}
