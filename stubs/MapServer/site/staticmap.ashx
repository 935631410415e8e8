<%@ WebHandler Language="C#" Class="StaticMap" %>
// Stand-in for the static map image service that Controls/GoogleMap.cs asks for an outlet's map (a map renderer is not
// rebuilt): answers the requested size (size=WIDTHxHEIGHT) with a blank white PNG.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

public class StaticMap : IHttpHandler
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        string[] size = (context.Request.QueryString["size"] ?? "1x1").Split('x');
        using (Bitmap map = new Bitmap(int.Parse(size[0]), int.Parse(size[1])))
        using (MemoryStream png = new MemoryStream())
        {
            using (Graphics g = Graphics.FromImage(map)) g.Clear(Color.White);
            map.Save(png, ImageFormat.Png);
            context.Response.ContentType = "image/png";
            context.Response.BinaryWrite(png.ToArray());
        }
    }
}
