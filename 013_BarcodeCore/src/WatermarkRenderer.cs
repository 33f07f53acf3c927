/*
 * Fills a canvas with a repeating text tile rotated 45 degrees, using one shared Random and a
 * typeface loaded once from resource bytes in the static constructor.
 */
using System;
using System.IO;
using System.Text;
using SkiaSharp;

internal static class WatermarkRenderer
{
	static WatermarkRenderer()
	{
		random = new Random();
		typeface = SKTypeface.FromStream(new MemoryStream(LocalizedStrings.GetResourceBytes()), 0);
	}

	internal static void DrawWatermark(SKCanvas canvas, int width, int height)
	{
		using (SKPaint paint = new SKPaint())
		{
			// Tiles are a tenth of the larger side but at least 32 pixels: 1000x400 gives 100,
			// 200x100 gives 32.
			int tileSize = Math.Max(width, height) / 10;
			if (tileSize <= 32)
			{
				tileSize = 32;
			}
			using (SKBitmap tile = CreateWatermarkTile(tileSize, tileSize, true))
			{
				using (SKShader shader = SKShader.CreateBitmap(tile, SKShaderTileMode.Repeat, SKShaderTileMode.Repeat, SKMatrix.MakeRotationDegrees(45f)))
				{
					paint.Shader = shader;
					canvas.DrawRect(0f, 0f, width, height, paint);
				}
			}
		}
	}

	internal static SKBitmap CreateWatermarkTile(int width, int height, bool antialias)
	{
		SKBitmap bitmap = new SKBitmap(width, height, false);
		using (SKCanvas canvas = new SKCanvas(bitmap))
		{
			using (SKPaint paint = new SKPaint())
			{
				canvas.Clear(SKColors.Transparent);
				paint.Style = SKPaintStyle.Fill;
				paint.Color = RandomColor();
				paint.Typeface = typeface;
				paint.FakeBoldText = true;
				// Text size is a quarter of the tile's smaller side, centred horizontally with its
				// baseline half a text size below the middle; the caller owns and must dispose the
				// returned bitmap.
				paint.TextSize = Math.Min(width, height) * 0.25f;
				paint.IsAntialias = antialias;
				string text = Encoding.ASCII.GetString(TrialNotices.TrialTagBytes);
				float textWidth = paint.MeasureText(text);
				canvas.DrawText(text, (width - textWidth) / 2f, height / 2f + paint.TextSize / 2f, paint);
			}
		}
		return bitmap;
	}

	internal static int RandomInt(int min, int max)
	{
		return random.Next(min, max);
	}

	internal static SKColor RandomColor()
	{
		// Next excludes its upper bound, so each channel is 0 to 254; alpha 128 keeps the text
		// half transparent.
		byte red = (byte)random.Next(0, 255);
		byte green = (byte)random.Next(0, 255);
		byte blue = (byte)random.Next(0, 255);
		return new SKColor(red, green, blue, 128);
	}

	private static readonly SKTypeface typeface;
	private static Random random;
}
