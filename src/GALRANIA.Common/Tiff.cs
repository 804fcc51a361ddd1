using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using BitMiracle.LibTiff.Classic;
using TiffFile = BitMiracle.LibTiff.Classic.Tiff;

namespace GALRANIA.Common
{
	/// <summary>
	/// A TIFF image file: its bitmap, resolution, size and description (the ImageDescription tag).
	/// </summary>
	public class Tiff
	{
		private const int ImageDescriptionTag = 0x010E;
		private Bitmap m_Bitmap;

		public Tiff(string fileName)
		{
			// The decoded bitmap, and with it the file's lock, lives only until it is copied.
			using (Bitmap decoded = new Bitmap(fileName))
			{
				foreach (PropertyItem item in decoded.PropertyItems)
					if (ImageDescriptionTag == item.Id)
						Description = Encoding.ASCII.GetString(item.Value).TrimEnd('\0');
				// A 32-bit copy: under Mono a PictureBox draws no 24-bit bitmap, which TIFF files decode to.
				m_Bitmap = new Bitmap(decoded);
				// A file may give no resolution (0), which SetResolution refuses; the copy keeps 0 then.
				if (0 < decoded.HorizontalResolution)
					m_Bitmap.SetResolution(decoded.HorizontalResolution, decoded.VerticalResolution);
			}
		}

		public Bitmap Bitmap { get { return m_Bitmap; } set { SetBitmap(value, false); } }
		public string Description { get; set; }

		/// <summary>Horizontal resolution, in dots per inch.</summary>
		public int Resolution { get { return (int)Math.Round(m_Bitmap.HorizontalResolution); } }

		public SizeF SizeCm { get { return new SizeF(m_Bitmap.Width * 2.54f / m_Bitmap.HorizontalResolution, m_Bitmap.Height * 2.54f / m_Bitmap.VerticalResolution); } }

		public void SetBitmap(Bitmap bitmap, bool disposeCurrent)
		{
			if (disposeCurrent)
				m_Bitmap.Dispose();
			m_Bitmap = bitmap;
		}

		/// <summary>
		/// Saves the bitmap as a 24-bit LZW TIFF file with its resolution and the description, through
		/// LibTiff.Net, since the System.Drawing of some platforms writes neither tag.
		/// </summary>
		public void Save(string fileName)
		{
			int width = m_Bitmap.Width, height = m_Bitmap.Height;
			byte[] row = new byte[width * 3];
			BitmapData data = m_Bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			try
			{
				using (TiffFile file = TiffFile.Open(fileName, "w"))
				{
					file.SetField(TiffTag.IMAGEWIDTH, width);
					file.SetField(TiffTag.IMAGELENGTH, height);
					file.SetField(TiffTag.BITSPERSAMPLE, 8);
					file.SetField(TiffTag.SAMPLESPERPIXEL, 3);
					file.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
					file.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
					file.SetField(TiffTag.COMPRESSION, Compression.LZW);
					file.SetField(TiffTag.ROWSPERSTRIP, 64);
					file.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
					file.SetField(TiffTag.XRESOLUTION, m_Bitmap.HorizontalResolution);
					file.SetField(TiffTag.YRESOLUTION, m_Bitmap.VerticalResolution);
					if (!String.IsNullOrEmpty(Description))
						file.SetField(TiffTag.IMAGEDESCRIPTION, Description);
					for (int y = 0; y < height; y++)
					{
						Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
						// The bitmap holds blue, green, red.
						for (int x = 0; x < row.Length; x += 3)
						{
							byte blue = row[x];
							row[x] = row[x + 2];
							row[x + 2] = blue;
						}
						file.WriteScanline(row, y);
					}
				}
			}
			finally { m_Bitmap.UnlockBits(data); }
		}

		public void DisposeBitmap()
		{
			if (m_Bitmap != null)
				m_Bitmap.Dispose();
			m_Bitmap = null;
		}
	}
}
