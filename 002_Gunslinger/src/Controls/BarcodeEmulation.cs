/*
 * Holds a display text and a barcode string as settable properties.
 */
namespace Gunslinger.Controls
{
	public class BarcodeEmulation
	{
		public string Display { get; set; }
		public string Barcode { get; set; }
	}
}
