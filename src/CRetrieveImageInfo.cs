/*
 * Finds an image's storage format by comparing its RawFormat GUID with the System.Drawing
 * ImageFormat constants. It stores a short label in SfileFormat and writes the width, height and
 * label to the console. The Dispose pair holds no resources.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging; 
 
class CRetrieveImageInfo: IDisposable
{ 
	public double OrginialWidth;
	public double OrginialHeight;
	public string SfileFormat;

	/// <summary>
	/// Returns 0 when the GUID matches one of the eight listed formats. Otherwise it returns -1,
	/// sets SfileFormat to "Unknown" and skips the console write of the label.
	/// </summary>
	public int  retriveImageInformation( Image orgBitmap)
	{
		Console.WriteLine(orgBitmap.Width);
		Console.WriteLine(orgBitmap.Height);
		// This string form is only provisional, because every branch below overwrites SfileFormat.
		SfileFormat=orgBitmap.RawFormat.ToString();
    System.Guid rawFormat=orgBitmap.RawFormat.Guid;
     
     
    if (rawFormat == ImageFormat.Bmp.Guid)
    {
        SfileFormat="BMP";
    }
    else if (rawFormat == ImageFormat.Emf.Guid)
    {
        SfileFormat="EMF";
 
    }
    else if (rawFormat == ImageFormat.Exif.Guid)
    {
        SfileFormat="EXIF";
  
    }
    else if (rawFormat == ImageFormat.Gif.Guid)
    {
        SfileFormat="GIF";

    }
    else if (rawFormat == ImageFormat.Jpeg.Guid)
    {
        SfileFormat="JPG";

    }
    else if (rawFormat == ImageFormat.Png.Guid)
    {
        SfileFormat="PNG";

    }
    else if (rawFormat == ImageFormat.Tiff.Guid)
    {
        SfileFormat="TIF";

    }
    else if (rawFormat == ImageFormat.Wmf.Guid)
    {
        SfileFormat="WMF";

    }
    else
    {
        SfileFormat="Unknown";
        return(-1);

    }

		Console.WriteLine(SfileFormat);
		return (0);

	}
	
	protected virtual void Dispose(bool disposing)
	{
	
	}
	
	public void Dispose()
	{
	this.Dispose(true);

		GC.SuppressFinalize(this);

	}


}
