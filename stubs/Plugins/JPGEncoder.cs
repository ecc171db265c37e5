// Stand-in for the JPGEncoder script: JPEG bytes of a Texture2D, handed on to the LibJpeg.NET package.
using System.IO;
using BitMiracle.LibJpeg;
using UnityEngine;

public class JPGEncoder
{
	private readonly Texture2D texture;
	private readonly int quality;
	private byte[] bytes;

	public JPGEncoder(Texture2D texture, float quality)
	{
		this.texture = texture;
		this.quality = Mathf.Clamp(Mathf.RoundToInt(quality), 1, 100);
	}

	public void doEncoding()
	{
		int width = texture.width;
		int height = texture.height;
		Color32[] pixels = texture.GetPixels32();
		SampleRow[] rows = new SampleRow[height];
		for (int y = 0; y < height; y++) {
			// The texture's rows run bottom-up, a JPEG's top-down.
			int source = (height - 1 - y) * width;
			byte[] row = new byte[width * 3];
			for (int x = 0; x < width; x++) {
				Color32 c = pixels[source + x];
				row[x * 3] = c.r;
				row[x * 3 + 1] = c.g;
				row[x * 3 + 2] = c.b;
			}
			rows[y] = new SampleRow(row, width, 8, 3);
		}
		using (JpegImage image = new JpegImage(rows, Colorspace.RGB))
		using (MemoryStream output = new MemoryStream()) {
			CompressionParameters parameters = new CompressionParameters();
			parameters.Quality = quality;
			image.WriteJpeg(output, parameters);
			bytes = output.ToArray();
		}
	}

	/// <summary>
	/// The encoded bytes; encodes first when doEncoding has not run yet.
	/// </summary>
	public byte[] GetBytes()
	{
		if (bytes == null) {
			doEncoding();
		}
		return bytes;
	}
}
