// Stand-in for SkiaSharp.Extended.Svg (not served): SKSvg loads an SVG file into an SKPicture of the
// requested canvas size, handing the parsing and drawing on to the served Svg.Skia.
namespace SkiaSharp.Extended.Svg
{
    public class SKSvg
    {
        public SKSvg(SKSize canvasSize)
        {
            CanvasSize = canvasSize;
        }

        public SKSize CanvasSize { get; }

        public SKPicture Picture { get; private set; }

        public SKPicture Load(string filename)
        {
            using (var svg = new global::Svg.Skia.SKSvg())
            using (var recorder = new SKPictureRecorder())
            {
                var source = svg.Load(filename);
                var canvas = recorder.BeginRecording(new SKRect(0, 0, CanvasSize.Width, CanvasSize.Height));
                // The document is scaled to fill the requested canvas.
                canvas.Scale(CanvasSize.Width / source.CullRect.Width, CanvasSize.Height / source.CullRect.Height);
                canvas.DrawPicture(source);
                Picture = recorder.EndRecording();
            }
            return Picture;
        }
    }
}
