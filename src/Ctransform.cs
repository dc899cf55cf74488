/*
 * Holds public height, width, ratio and resize fields for original, new and requested sizes;
 * Dispose frees nothing.
 */
using System;

class Ctransform: IDisposable
{
	public double  origH;
	public double origW;
	public double newH;
	public double newW;
	public double reqH;
	public double reqW;
	public double resizeAmmount;
	public double origRatio;
	public double reqRatio;
	
	protected virtual void Dispose(bool disposing)
	{
	
	}
	
	public void Dispose()
	{
	this.Dispose(true);

		GC.SuppressFinalize(this);

	}
  
}
