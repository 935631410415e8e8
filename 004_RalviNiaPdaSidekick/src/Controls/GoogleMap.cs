/*
 * Shows a Google Static Maps image for a postcode, with zoom-in, zoom-out and close buttons.
 * DisplayPostCode(string) stores the postcode and resets the zoom. The two-argument overload
 * builds a request URL from the picture box's current pixel size, downloads the image and swaps it
 * into pbMap. Resizes and the zoom buttons send a new request using the stored postcode and zoom
 * level. A connection failure shows a message; any other exception is logged and reported; both
 * cases return false.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Configuration;
using System.IO;
using System.Drawing;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls
{
    /// <summary>
    /// http://code.google.com/apis/maps/documentation/staticmaps/
    /// </summary>
    public partial class GoogleMap : UserControl
    {
        /// <summary>
        /// Shared by the resize and zoom handlers. It is 0 until DisplayPostCode(string) sets it,
        /// and nothing here limits its range.
        /// </summary>
        private int ZoomLevel { get; set; }
        private string PostCode { get; set; }
        private const string Key = "YOUR_GOOGLE_MAPS_API_KEY";
        
        public event EventHandler OnCloseClicked;

        public GoogleMap()
        {
            InitializeComponent();

            // Icon sizes follow the boxes' designed sizes. These images, along with the map, are
            // released in GoogleMap_Disposed.
            pbZoomIn.Image    = ImageManager.GetZoomInImage(ImageManager.GetSuggestedImageSize(pbZoomIn.Size));
            pbZoomOut.Image   = ImageManager.GetZoomOutImage(ImageManager.GetSuggestedImageSize(pbZoomOut.Size));
            
            pbMap.Resize += pbMap_Resize;
            Disposed += GoogleMap_Disposed;
        }

        void GoogleMap_Disposed(object sender, EventArgs e)
        {
            ImageManager.DisposeOfImage(pbMap);
            ImageManager.DisposeOfImage(pbZoomIn);
            ImageManager.DisposeOfImage(pbZoomOut);
        }

        /// <summary>
        /// Fetches the map again so it fills the new size. Before any postcode is set, this returns
        /// false without making a request.
        /// </summary>
        void pbMap_Resize(object sender, EventArgs e)
        {
            DisplayPostCode(PostCode, ZoomLevel);
        }

        public bool DisplayPostCode(string postCode)
        {
            PostCode  = postCode;
            // Every new postcode starts at zoom 13, whatever zoom the previous postcode was left
            // at.
            ZoomLevel = 13;
            
            return DisplayPostCode(postCode, ZoomLevel);
        }

        public bool DisplayPostCode(string postCode, int zoomLevel)
        {
            try
            {
                if (string.IsNullOrEmpty(postCode))
                    return false;

                // The base URL comes from the GoogleMapUrl app setting, or the static-map endpoint
                // if that is unset. The postcode is both the centre and a green marker; %7C is an
                // encoded '|'. For a 401x434 box at zoom 13, this gives size=401x434 and zoom=13.
                var url = string.Format((ConfigurationManager.AppSettings["GoogleMapUrl"] ?? "http://maps.googleapis.com/maps/api/staticmap") + "?center={0}&zoom={4}&size={1}x{2}&key={3}&sensor=false&markers=color:green%7C{0}", postCode, pbMap.Width, pbMap.Height, Key, zoomLevel);
                var wr  = WebRequest.Create(url);
                var ws  = wr.GetResponse();
                
                // The old image is released only after a response arrives, so a failed request
                // leaves the previous map showing.
                ImageManager.DisposeOfImage(pbMap);

                using (var st = ws.GetResponseStream())
                    pbMap.Image = new Bitmap(st);

                return true;
            }
            catch (WebException) { UserMessages.BadConnection();  return false; }
            catch (Exception e)  { Logging.SaveException(e); UserMessages.UnexpectedError(e);  return false; }
        }

        public new void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// The null check makes a click with no subscriber do nothing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OnCloseClicked != null)
                OnCloseClicked(this, EventArgs.Empty);
        }

        private void pbZoomIn_Click(object sender, EventArgs e)
        {
            // The pre-increment stores the new level before the request, so it stays changed even
            // if the fetch fails.
            DisplayPostCode(PostCode, ++ZoomLevel);
        }

        private void pbZoomOut_Click(object sender, EventArgs e)
        {
            DisplayPostCode(PostCode, --ZoomLevel);
        }
    }
}
