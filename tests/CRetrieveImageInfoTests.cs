/*
 * Checks that the image information routine prints width, height and, for recognised formats, a
 * short name, by capturing console output and comparing its printed lines.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

public class CRetrieveImageInfoTests
{
	static string[] Printed(Func<int> run, int expected)
	{
		StringWriter printed = new StringWriter();
		// Output stays redirected after return, so each call gets its own fresh writer.
		Console.SetOut(printed);
		Assert.Equal(expected, run());
		return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
	}

	[Theory]
	[InlineData("Bmp", "BMP")]
	[InlineData("Gif", "GIF")]
	[InlineData("Jpeg", "JPG")]
	[InlineData("Png", "PNG")]
	[InlineData("Tiff", "TIF")]
	public void RecognisedFormatPrintsSizeAndName(string format, string name)
	{
		string path = Path.GetTempFileName();
		using (Bitmap made = new Bitmap(7, 3))
			made.Save(path, (ImageFormat)typeof(ImageFormat).GetProperty(format).GetValue(null));
		Assert.Equal(new[] { "7", "3", name }, Printed(() => CProgram.Main(new[] { path }), 0));
		File.Delete(path);
	}

	[Fact]
	public void UnknownFormatPrintsSizeOnly()
	{
		using (Bitmap made = new Bitmap(5, 4))
		using (CRetrieveImageInfo imageInfo = new CRetrieveImageInfo())
		{
			// A never-saved bitmap should give -1 and no name line.
			Assert.Equal(new[] { "5", "4" }, Printed(() => imageInfo.retriveImageInformation(made), -1));
			Assert.Equal("Unknown", imageInfo.SfileFormat);
		}
	}
}
