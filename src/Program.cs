/*
 * Loads the image at the first argument and exits with retriveImageInformation's result.
 */
using System.Drawing;

class CProgram
{
	public static int Main(string[] args)
	{
		using (Image orgBitmap = Image.FromFile(args[0]))
		using (CRetrieveImageInfo imageInfo = new CRetrieveImageInfo())
		{
			return imageInfo.retriveImageInformation(orgBitmap);
		}
	}
}
