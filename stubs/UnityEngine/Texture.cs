// Stand-in for the engine: Texture, Texture2D (pixels kept) and RenderTexture; nothing is drawn into them.
using System;
using System.Runtime.InteropServices;
using SkiaSharp;

namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public sealed class Texture2D : Texture
	{
		Color32[] m_Pixels;
		int m_Width;
		int m_Height;

		Texture2D() : this(2, 2) { }

		public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = Math.Max(0, width);
			m_Height = Math.Max(0, height);
			this.format = format;
			m_Pixels = new Color32[m_Width * m_Height];
		}

		public override int width { get { return m_Width; } set { } }
		public override int height { get { return m_Height; } set { } }
		public TextureFormat format { get; private set; }

		public Color32[] GetPixels32() { return (Color32[])m_Pixels.Clone(); }

		public void SetPixels32(Color32[] colors)
		{
			if (colors == null || colors.Length != m_Pixels.Length) throw new ArgumentException("Array size must be at least width*height");
			Array.Copy(colors, m_Pixels, m_Pixels.Length);
		}

		// Copies the pixels of RenderTexture.active (or of the screen, blank here) into this texture.
		public void ReadPixels(Rect source, int destX, int destY) { ReadPixels(source, destX, destY, true); }

		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			RenderTexture rt = RenderTexture.active;
			int sx = Mathf.RoundToInt(source.x), sy = Mathf.RoundToInt(source.y);
			int w = Mathf.RoundToInt(source.width), h = Mathf.RoundToInt(source.height);
			for (int y = 0; y < h; y++)
			{
				for (int x = 0; x < w; x++)
				{
					int tx = destX + x, ty = destY + y;
					if (tx < 0 || ty < 0 || tx >= m_Width || ty >= m_Height) continue;
					m_Pixels[ty * m_Width + tx] = rt != null ? rt.GetPixel(sx + x, sy + y) : new Color32(0, 0, 0, 255);
				}
			}
		}

		/// <summary>
		/// Unity uploads the pixels to the GPU here; in this stub pixel writes already take effect,
		/// so Apply does nothing.
		/// </summary>
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

		// A PNG of the pixels, encoded with SkiaSharp (the pixel array starts at the bottom row, the image at the top).
		public byte[] EncodeToPNG()
		{
			SKImageInfo info = new SKImageInfo(Math.Max(1, m_Width), Math.Max(1, m_Height), SKColorType.Rgba8888, SKAlphaType.Unpremul);
			using (SKBitmap bitmap = new SKBitmap(info))
			{
				byte[] raw = new byte[info.Width * info.Height * 4];
				for (int y = 0; y < m_Height; y++)
				{
					for (int x = 0; x < m_Width; x++)
					{
						Color32 c = m_Pixels[(m_Height - 1 - y) * m_Width + x];
						int o = (y * info.Width + x) * 4;
						raw[o] = c.r; raw[o + 1] = c.g; raw[o + 2] = c.b; raw[o + 3] = c.a;
					}
				}
				Marshal.Copy(raw, 0, bitmap.GetPixels(), raw.Length);
				using (SKImage image = SKImage.FromBitmap(bitmap))
				using (SKData data = image.Encode(SKEncodedImageFormat.Png, 100))
				{
					return data.ToArray();
				}
			}
		}

		// Reads a PNG or JPEG (decoded with SkiaSharp) into this texture, which takes the image's size; false when the bytes are no image.
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length == 0) return false;
			using (SKBitmap decoded = SKBitmap.Decode(data))
			{
				if (decoded == null) return false;
				SKImageInfo info = new SKImageInfo(decoded.Width, decoded.Height, SKColorType.Rgba8888, SKAlphaType.Unpremul);
				using (SKBitmap bitmap = new SKBitmap(info))
				{
					if (!decoded.CopyTo(bitmap, SKColorType.Rgba8888)) return false;
					byte[] raw = new byte[info.Width * info.Height * 4];
					Marshal.Copy(bitmap.GetPixels(), raw, 0, raw.Length);
					m_Width = info.Width;
					m_Height = info.Height;
					m_Pixels = new Color32[m_Width * m_Height];
					for (int y = 0; y < m_Height; y++)
					{
						for (int x = 0; x < m_Width; x++)
						{
							int o = (y * m_Width + x) * 4;
							m_Pixels[(m_Height - 1 - y) * m_Width + x] = new Color32(raw[o], raw[o + 1], raw[o + 2], raw[o + 3]);
						}
					}
					return true;
				}
			}
		}

		internal override Object CloneAsset()
		{
			Texture2D copy = (Texture2D)base.CloneAsset();
			copy.m_Pixels = (Color32[])m_Pixels.Clone();
			return copy;
		}
	}

	public sealed class RenderTexture : Texture
	{
		Color32[] m_Pixels;
		int m_Width;
		int m_Height;

		public static RenderTexture active { get; set; }

		RenderTexture() : this(256, 256, 24) { }

		public RenderTexture(int width, int height, int depth)
		{
			m_Width = width;
			m_Height = height;
			this.depth = depth;
			m_Pixels = new Color32[Math.Max(0, width * height)];
		}

		public override int width { get { return m_Width; } set { m_Width = value; m_Pixels = new Color32[Math.Max(0, m_Width * m_Height)]; } }
		public override int height { get { return m_Height; } set { m_Height = value; m_Pixels = new Color32[Math.Max(0, m_Width * m_Height)]; } }
		public int depth { get; set; }
		public bool useMipMap { get; set; }

		/// <summary>
		/// Unity allocates the texture on the GPU; here nothing is allocated and true always comes
		/// back.
		/// </summary>
		public bool Create() { return true; }
		public void Release() { }

		internal Color32 GetPixel(int x, int y)
		{
			if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) return new Color32(0, 0, 0, 0);
			return m_Pixels[y * m_Width + x];
		}
	}

	public enum TextureFormat
	{
		RGB24 = 3,
		ARGB32 = 5
	}
}
