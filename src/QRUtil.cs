using System;
using System.IO;
using System.Windows.Media.Imaging;
using ZXing;
using ZXing.QrCode;

namespace wpflib
{
	/// <summary>
	/// The QR code image and its PNG file: the template's metadata XML rides in a PNG text entry
	/// beside the code.
	/// </summary>
	public static class QRUtil
	{
		const string kMetadataQuery = "/tEXt/{str=QrMetadata}";

		/// <summary>
		/// Encodes content as a QR code of size × size pixels (UTF-8), writes it to fname as a PNG
		/// that carries metadataxml, and returns the image.
		/// </summary>
		public static BitmapSource saveQrCode (string content, int size, string fname, string metadataxml)
		{
			var writer = new ZXing.Presentation.BarcodeWriter {
				Format = BarcodeFormat.QR_CODE,
				Options = new QrCodeEncodingOptions { Width = size, Height = size, CharacterSet = "UTF-8" }
			};
			WriteableBitmap img = writer.Write (content);
			var metadata = new BitmapMetadata ("png");
			metadata.SetQuery (kMetadataQuery, metadataxml);
			var encoder = new PngBitmapEncoder ();
			encoder.Frames.Add (BitmapFrame.Create (img, null, metadata, null));
			using(FileStream fs = new FileStream (fname, FileMode.Create, FileAccess.Write)) {
				encoder.Save (fs);
			}
			return img;
		}

		public static string readPngMetadata (string fname)
		{
			return readFrame (fname, frame => ((BitmapMetadata)frame.Metadata).GetQuery (kMetadataQuery) as string);
		}

		/// <summary>
		/// Returns the text of the QR code in the image, or null when none is found.
		/// </summary>
		public static string readqr (string fname)
		{
			var reader = new ZXing.Presentation.BarcodeReader ();
			reader.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
			reader.Options.CharacterSet = "UTF-8";
			Result result = readFrame (fname, frame => reader.Decode (frame));
			return result == null ? null : result.Text;
		}

		public static string getImageSize (string fname)
		{
			return readFrame (fname, frame => frame.PixelWidth.ToString ());
		}

		/// <summary>
		/// The whole file is loaded and read before it is closed, so that it can be written over next.
		/// </summary>
		static T readFrame<T> (string fname, Func<BitmapFrame, T> read)
		{
			using(FileStream fs = new FileStream (fname, FileMode.Open, FileAccess.Read)) {
				return read (BitmapFrame.Create (fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad));
			}
		}
	}
}
