/*
 * Enumerates the kinds a decoded GIF data block can belong to.
 */
namespace WpfAnimatedGif.Decoding
{
	internal enum GifBlockKind
	{
		Control,
		GraphicRendering,
		SpecialPurpose,
		Other
	}
}
