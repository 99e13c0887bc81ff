// Part of the stand-in for Xamarin.Forms: its Android platform, the image source handlers. Bitmaps have a size and
// no pixels (see Android.Graphics): a handler gives the bitmap of an image it finds, sized from the PNG header, and a
// blank one when the image can't be found or read; null for an image source of another kind.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	public interface IImageSourceHandler
	{
		Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken));
	}

	// A file path, or else a drawable resource by file name ("icon.png" is res/drawable*/icon.*).
	public sealed class FileImageSourceHandler : IImageSourceHandler
	{
		public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
		{
			var file = (imagesource as FileImageSource)?.File;
			if (string.IsNullOrEmpty(file)) return Task.FromResult<Bitmap>(null);
			var path = File.Exists(file) ? file : DrawableFile(file);
			// A path that can't be found or opened gives a blank bitmap here, where the
			// Xamarin.Forms handler gives null.
			using (var stream = path == null ? null : File.OpenRead(path))
				return Task.FromResult(ImageSourceHandlers.Decode(stream));
		}

		static string DrawableFile(string file)
		{
			var name = System.IO.Path.GetFileNameWithoutExtension(file);
			var res = AndroidEnvironment.ResourceDirectory;
			if (string.IsNullOrEmpty(res) || !Directory.Exists(res)) return null;
			return Directory.GetDirectories(res)
				.Where(d => System.IO.Path.GetFileName(d).StartsWith("drawable") || System.IO.Path.GetFileName(d).StartsWith("mipmap"))
				.SelectMany(Directory.GetFiles)
				.FirstOrDefault(f => string.Equals(System.IO.Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
		}
	}

	public sealed class StreamImagesourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
		{
			var source = imagesource as StreamImageSource;
			if (source?.Stream == null) return null;
			using (var stream = await source.Stream(cancelationToken).ConfigureAwait(false))
				return ImageSourceHandlers.Decode(stream);
		}
	}

	// Nothing is downloaded: an image at an address is blank.
	public sealed class ImageLoaderSourceHandler : IImageSourceHandler
	{
		/// <summary>
		/// Every address gives a blank 48 by 48 bitmap, where the Xamarin.Forms handler downloads
		/// the image.
		/// </summary>
		public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
			=> Task.FromResult(imagesource is UriImageSource ? ImageSourceHandlers.Decode(null) : null);
	}

	static class ImageSourceHandlers
	{
		const int BlankSize = 48;

		public static Task<Bitmap> LoadAsync(ImageSource source, Context context)
		{
			switch (source)
			{
				case FileImageSource _: return new FileImageSourceHandler().LoadImageAsync(source, context);
				case StreamImageSource _: return new StreamImagesourceHandler().LoadImageAsync(source, context);
				case UriImageSource _: return new ImageLoaderSourceHandler().LoadImageAsync(source, context);
				default: return Task.FromResult<Bitmap>(null);
			}
		}

		// The size from a PNG header (width and height at bytes 16 and 20); else a blank bitmap.
		public static Bitmap Decode(Stream stream)
		{
			var header = new byte[24];
			int read = 0, n;
			while (stream != null && read < header.Length && (n = stream.Read(header, read, header.Length - read)) > 0) read += n;
			int width = BlankSize, height = BlankSize;
			if (read == header.Length && header[0] == 0x89 && header[1] == (byte)'P' && header[2] == (byte)'N' && header[3] == (byte)'G')
			{
				width = BigEndian(header, 16);
				height = BigEndian(header, 20);
				if (width <= 0 || height <= 0) width = height = BlankSize;
			}
			return Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
		}

		static int BigEndian(byte[] b, int at) => (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
	}
}
