using System.Drawing;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// A texture of the 3D view by its image name, laid on a surface in tiles of TextureSize world
    /// units. The images are placeholders (one white pixel).
    /// </summary>
    public class BitmapTexture : System.IDisposable
    {
        public BitmapTexture(Device device, string name)
        {
            Name = name;
            Bitmap = new Bitmap(1, 1);
            Bitmap.SetPixel(0, 0, Color.White);
            Tex = new Texture(device, Bitmap, Usage.None, Pool.Managed);
        }

        public string Name { get; private set; }
        public Bitmap Bitmap { get; private set; }
        public Texture Tex { get; private set; }
        public SizeF TextureSize { get; set; } = new SizeF(1, 1);
        public float Width => TextureSize.Width;
        public float Height => TextureSize.Height;

        public void Dispose()
        {
            Tex.Dispose();
            Bitmap.Dispose();
        }
    }
}
