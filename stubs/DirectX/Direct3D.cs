// Stand-in for Managed DirectX 9 (Microsoft.DirectX.Direct3D) as the DB682 3D view (006) uses it.
// Geometry.IntersectTri computes for real (the picking of the view rests on it). The device,
// meshes, textures and buffers are a plain stand-in: they keep what they are given and draw
// nothing.
using System;
using System.Drawing;
using Microsoft.DirectX;

namespace Microsoft.DirectX.Direct3D
{
    public enum PrimitiveType { PointList = 1, LineList = 2, LineStrip = 3, TriangleList = 4, TriangleStrip = 5, TriangleFan = 6 }

    [Flags]
    public enum VertexFormats { None = 0, Position = 2, Transformed = 4, Normal = 16, Diffuse = 64, Specular = 128, Texture0 = 0, Texture1 = 256 }

    [Flags]
    public enum Usage { None = 0, RenderTarget = 1, DepthStencil = 2, WriteOnly = 8, Dynamic = 512 }

    public enum Pool { Default = 0, Managed = 1, SystemMemory = 2, Scratch = 3 }

    public enum TextureAddress { Wrap = 1, Mirror = 2, Clamp = 3, Border = 4, MirrorOnce = 5 }

    [Flags]
    public enum LockFlags { None = 0, ReadOnly = 16, Discard = 8192 }

    [Flags]
    public enum ClearFlags { Target = 1, ZBuffer = 2, Stencil = 4 }

    /// <summary>Result of a ray hitting a triangle: distance along the ray direction and the barycentric U and V.</summary>
    public struct IntersectInformation
    {
        public float Dist;
        public float U;
        public float V;
        public int FaceIndex;
    }

    public static class Geometry
    {
        /// <summary>
        /// Ray and triangle (both faces, as D3DXIntersectTri): true when the ray from rayPos along
        /// rayDir meets the triangle at a distance of zero or more. Dist is in units of rayDir's length.
        /// </summary>
        public static bool IntersectTri(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 rayPos, Vector3 rayDir, out IntersectInformation hit)
        {
            hit = new IntersectInformation();
            var e1 = p1 - p0;
            var e2 = p2 - p0;
            var p = Vector3.Cross(rayDir, e2);
            float det = Vector3.Dot(e1, p);
            if (Math.Abs(det) < 1e-12f) return false;
            float inv = 1f / det;
            var t = rayPos - p0;
            float u = Vector3.Dot(t, p) * inv;
            if (u < 0f || u > 1f) return false;
            var q = Vector3.Cross(t, e1);
            float v = Vector3.Dot(rayDir, q) * inv;
            if (v < 0f || u + v > 1f) return false;
            float dist = Vector3.Dot(e2, q) * inv;
            if (dist < 0f) return false;
            hit.Dist = dist;
            hit.U = u;
            hit.V = v;
            return true;
        }
    }

    public struct Material
    {
        public Color Diffuse { get; set; }
        public Color Ambient { get; set; }
        public Color Specular { get; set; }
        public Color Emissive { get; set; }
        public float SpecularSharpness { get; set; }
    }

    public static class CustomVertex
    {
        public struct PositionOnly
        {
            public const VertexFormats Format = VertexFormats.Position;
            public Vector3 Position;
            public PositionOnly(Vector3 position) { Position = position; }
            public PositionOnly(float x, float y, float z) { Position = new Vector3(x, y, z); }
        }

        public struct PositionNormal
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Normal;
            public Vector3 Position;
            public Vector3 Normal;
            public PositionNormal(Vector3 position, Vector3 normal) { Position = position; Normal = normal; }
            public PositionNormal(float x, float y, float z, float nx, float ny, float nz)
            {
                Position = new Vector3(x, y, z);
                Normal = new Vector3(nx, ny, nz);
            }
        }

        public struct PositionNormalTextured
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1;
            public Vector3 Position;
            public Vector3 Normal;
            public float Tu;
            public float Tv;
            public float X { get { return Position.X; } set { Position.X = value; } }
            public float Y { get { return Position.Y; } set { Position.Y = value; } }
            public float Z { get { return Position.Z; } set { Position.Z = value; } }
            public PositionNormalTextured(Vector3 position, Vector3 normal, float u, float v)
            {
                Position = position; Normal = normal; Tu = u; Tv = v;
            }
            public PositionNormalTextured(float x, float y, float z, float nx, float ny, float nz, float u, float v)
            {
                Position = new Vector3(x, y, z); Normal = new Vector3(nx, ny, nz); Tu = u; Tv = v;
            }
        }
    }

    public class Transforms
    {
        public Matrix World { get; set; } = Matrix.Identity;
        public Matrix View { get; set; } = Matrix.Identity;
        public Matrix Projection { get; set; } = Matrix.Identity;
    }

    public class SamplerStateManager
    {
        public TextureAddress AddressU { get; set; }
        public TextureAddress AddressV { get; set; }
    }

    public class SamplerStateManagerCollection
    {
        private readonly SamplerStateManager[] _states = { new SamplerStateManager(), new SamplerStateManager(), new SamplerStateManager(), new SamplerStateManager() };
        public SamplerStateManager this[int index] => _states[index];
    }

    public class Viewport
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public float MinZ { get; set; }
        public float MaxZ { get; set; } = 1;
    }

    /// <summary>The render device: keeps its states; Draw calls count primitives and draw nothing.</summary>
    public class Device : IDisposable
    {
        public Device() { }

        public VertexFormats VertexFormat { get; set; }
        public Material Material { get; set; }
        public Transforms Transform { get; } = new Transforms();
        public SamplerStateManagerCollection SamplerState { get; } = new SamplerStateManagerCollection();
        public Viewport Viewport { get; set; } = new Viewport();
        public bool Disposed { get; private set; }
        /// <summary>Primitives handed to the Draw calls since the device was made.</summary>
        public int DrawnPrimitives { get; private set; }

        public void SetStreamSource(int stream, VertexBuffer buffer, int offset) { }
        public void SetTexture(int stage, BaseTexture texture) { }
        public void DrawPrimitives(PrimitiveType type, int start, int count) { DrawnPrimitives += count; }
        public void DrawUserPrimitives(PrimitiveType type, int count, object data) { DrawnPrimitives += count; }
        public void Clear(ClearFlags flags, Color color, float z, int stencil) { }
        public void BeginScene() { }
        public void EndScene() { }
        public void Present() { }
        public void Dispose() { Disposed = true; }
    }

    public class VertexBuffer : IDisposable
    {
        public VertexBuffer(Type vertexType, int count, Device device, Usage usage, VertexFormats format, Pool pool)
        {
            VertexType = vertexType; Count = count; Device = device;
        }

        public event EventHandler Created;
        public Type VertexType { get; private set; }
        public int Count { get; private set; }
        public Device Device { get; private set; }
        public object Data { get; private set; }
        public bool Disposed { get; private set; }

        public void SetData(object data, int offset, LockFlags flags) { Data = data; }
        public void Dispose() { Disposed = true; }
    }

    public class BaseTexture : IDisposable
    {
        public bool Disposed { get; private set; }
        public void Dispose() { Disposed = true; }
    }

    public class Texture : BaseTexture
    {
        public Texture(Device device, Bitmap image, Usage usage, Pool pool) { Device = device; }
        public Device Device { get; private set; }
    }

    public struct GlyphMetricsFloat
    {
        public float BlackBoxX;
        public float BlackBoxY;
        public PointF GlyphOrigin;
        public float CellIncX;
        public float CellIncY;
    }

    /// <summary>A mesh: text and sphere meshes keep their device and draw nothing.</summary>
    public class Mesh : IDisposable
    {
        private Mesh(Device device) { Device = device; }

        public Device Device { get; private set; }
        public bool Disposed { get; private set; }

        public static Mesh TextFromFont(Device device, Font font, string text, float deviation, float extrusion)
        {
            return new Mesh(device);
        }

        /// <summary>The glyph metrics are those of GDI+ text of that font, one entry per character.</summary>
        public static Mesh TextFromFont(Device device, Font font, string text, float deviation, float extrusion, out GlyphMetricsFloat[] metrics)
        {
            metrics = new GlyphMetricsFloat[text?.Length ?? 0];
            for (int i = 0; i < metrics.Length; i++)
            {
                metrics[i].CellIncX = font.Size / 2f / 18f;
                metrics[i].BlackBoxX = metrics[i].CellIncX;
                metrics[i].BlackBoxY = font.Size / 18f;
            }
            return new Mesh(device);
        }

        public static Mesh Sphere(Device device, float radius, int slices, int stacks) { return new Mesh(device); }

        public void DrawSubset(int attribute) { }
        public void Dispose() { Disposed = true; }
    }
}
