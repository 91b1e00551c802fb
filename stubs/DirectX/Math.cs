// Stand-in for Managed DirectX 9 (Microsoft.DirectX): the vector and matrix math of the DB682 3D
// view (006). It computes for real, left-handed and with row vectors as DirectX 9 defines them:
// a point p is transformed as p * M, and A * B applies A first.
using System;

namespace Microsoft.DirectX
{
    [Serializable]
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y) { X = x; Y = y; }

        public static Vector2 Empty => new Vector2();
        public float Length() { return (float)Math.Sqrt(X * X + Y * Y); }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.X + b.X, a.Y + b.Y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.X - b.X, a.Y - b.Y); }
        public static Vector2 operator *(Vector2 a, float f) { return new Vector2(a.X * f, a.Y * f); }
        public override string ToString() { return "X: " + X + " Y: " + Y; }
    }

    [Serializable]
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

        public static Vector3 Empty => new Vector3();

        public static Vector3 Add(Vector3 a, Vector3 b) { return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3 Subtract(Vector3 a, Vector3 b) { return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector3 Scale(Vector3 a, float f) { return new Vector3(a.X * f, a.Y * f, a.Z * f); }
        public static float Dot(Vector3 a, Vector3 b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }
        public static float Length(Vector3 a) { return (float)Math.Sqrt(Dot(a, a)); }
        public static float LengthSq(Vector3 a) { return Dot(a, a); }
        public static Vector3 Normalize(Vector3 a) { var l = Length(a); return l == 0 ? a : Scale(a, 1f / l); }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float s) { return Add(a, Scale(Subtract(b, a), s)); }
        public static Vector3 Minimize(Vector3 a, Vector3 b) { return new Vector3(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z)); }
        public static Vector3 Maximize(Vector3 a, Vector3 b) { return new Vector3(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z)); }

        /// <summary>p * M with w = 1, divided by the resulting w.</summary>
        public static Vector3 TransformCoordinate(Vector3 p, Matrix m)
        {
            float x = p.X * m.M11 + p.Y * m.M21 + p.Z * m.M31 + m.M41;
            float y = p.X * m.M12 + p.Y * m.M22 + p.Z * m.M32 + m.M42;
            float z = p.X * m.M13 + p.Y * m.M23 + p.Z * m.M33 + m.M43;
            float w = p.X * m.M14 + p.Y * m.M24 + p.Z * m.M34 + m.M44;
            return w == 0 || w == 1 ? new Vector3(x, y, z) : new Vector3(x / w, y / w, z / w);
        }

        /// <summary>p * M with w = 0 (a direction: no translation).</summary>
        public static Vector3 TransformNormal(Vector3 p, Matrix m)
        {
            return new Vector3(p.X * m.M11 + p.Y * m.M21 + p.Z * m.M31,
                               p.X * m.M12 + p.Y * m.M22 + p.Z * m.M32,
                               p.X * m.M13 + p.Y * m.M23 + p.Z * m.M33);
        }

        public void Add(Vector3 v) { X += v.X; Y += v.Y; Z += v.Z; }
        public void Subtract(Vector3 v) { X -= v.X; Y -= v.Y; Z -= v.Z; }
        public void Scale(float f) { X *= f; Y *= f; Z *= f; }
        public void Normalize() { this = Normalize(this); }
        public float Length() { return Length(this); }
        public float LengthSq() { return LengthSq(this); }
        public void TransformCoordinate(Matrix m) { this = TransformCoordinate(this, m); }
        public void TransformNormal(Matrix m) { this = TransformNormal(this, m); }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return Add(a, b); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return Subtract(a, b); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.X, -a.Y, -a.Z); }
        public static Vector3 operator *(Vector3 a, float f) { return Scale(a, f); }
        public static Vector3 operator *(float f, Vector3 a) { return Scale(a, f); }
        public static bool operator ==(Vector3 a, Vector3 b) { return a.X == b.X && a.Y == b.Y && a.Z == b.Z; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 && this == (Vector3)o; }
        public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() * 17 ^ Z.GetHashCode() * 31; }
        public override string ToString() { return "X: " + X + " Y: " + Y + " Z: " + Z; }
    }

    [Serializable]
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Zero => new Matrix();
        public static Matrix Identity => new Matrix { M11 = 1, M22 = 1, M33 = 1, M44 = 1 };

        public static Matrix Translation(float x, float y, float z)
        {
            var m = Identity; m.M41 = x; m.M42 = y; m.M43 = z; return m;
        }
        public static Matrix Translation(Vector3 v) { return Translation(v.X, v.Y, v.Z); }

        public static Matrix Scaling(float x, float y, float z)
        {
            var m = Identity; m.M11 = x; m.M22 = y; m.M33 = z; return m;
        }
        public static Matrix Scaling(Vector3 v) { return Scaling(v.X, v.Y, v.Z); }

        public static Matrix RotationX(float a)
        {
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
            var m = Identity; m.M22 = c; m.M23 = s; m.M32 = -s; m.M33 = c; return m;
        }
        public static Matrix RotationY(float a)
        {
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
            var m = Identity; m.M11 = c; m.M13 = -s; m.M31 = s; m.M33 = c; return m;
        }
        public static Matrix RotationZ(float a)
        {
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
            var m = Identity; m.M11 = c; m.M12 = s; m.M21 = -s; m.M22 = c; return m;
        }

        /// <summary>Rotation by angle a about the axis through the origin (left-handed, as D3DXMatrixRotationAxis).</summary>
        public static Matrix RotationAxis(Vector3 axis, float a)
        {
            var n = Vector3.Normalize(axis);
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a), t = 1 - c;
            var m = Identity;
            m.M11 = t * n.X * n.X + c; m.M12 = t * n.X * n.Y + s * n.Z; m.M13 = t * n.X * n.Z - s * n.Y;
            m.M21 = t * n.X * n.Y - s * n.Z; m.M22 = t * n.Y * n.Y + c; m.M23 = t * n.Y * n.Z + s * n.X;
            m.M31 = t * n.X * n.Z + s * n.Y; m.M32 = t * n.Y * n.Z - s * n.X; m.M33 = t * n.Z * n.Z + c;
            return m;
        }

        public static Matrix LookAtLH(Vector3 eye, Vector3 at, Vector3 up)
        {
            var z = Vector3.Normalize(at - eye);
            var x = Vector3.Normalize(Vector3.Cross(up, z));
            var y = Vector3.Cross(z, x);
            return new Matrix
            {
                M11 = x.X, M12 = y.X, M13 = z.X,
                M21 = x.Y, M22 = y.Y, M23 = z.Y,
                M31 = x.Z, M32 = y.Z, M33 = z.Z,
                M41 = -Vector3.Dot(x, eye), M42 = -Vector3.Dot(y, eye), M43 = -Vector3.Dot(z, eye), M44 = 1
            };
        }

        public static Matrix PerspectiveFovLH(float fovY, float aspect, float zn, float zf)
        {
            float yScale = (float)(1 / Math.Tan(fovY / 2)), xScale = yScale / aspect;
            return new Matrix { M11 = xScale, M22 = yScale, M33 = zf / (zf - zn), M34 = 1, M43 = -zn * zf / (zf - zn) };
        }

        public static Matrix Multiply(Matrix a, Matrix b)
        {
            var r = new Matrix();
            var A = a.ToArray(); var B = b.ToArray(); var R = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    float s = 0;
                    for (int k = 0; k < 4; k++) s += A[i * 4 + k] * B[k * 4 + j];
                    R[i * 4 + j] = s;
                }
            r.FromArray(R);
            return r;
        }

        public static Matrix operator *(Matrix a, Matrix b) { return Multiply(a, b); }

        public static Matrix Invert(Matrix m)
        {
            var a = m.ToArray();
            var inv = new float[16];
            inv[0] = a[5] * a[10] * a[15] - a[5] * a[11] * a[14] - a[9] * a[6] * a[15] + a[9] * a[7] * a[14] + a[13] * a[6] * a[11] - a[13] * a[7] * a[10];
            inv[4] = -a[4] * a[10] * a[15] + a[4] * a[11] * a[14] + a[8] * a[6] * a[15] - a[8] * a[7] * a[14] - a[12] * a[6] * a[11] + a[12] * a[7] * a[10];
            inv[8] = a[4] * a[9] * a[15] - a[4] * a[11] * a[13] - a[8] * a[5] * a[15] + a[8] * a[7] * a[13] + a[12] * a[5] * a[11] - a[12] * a[7] * a[9];
            inv[12] = -a[4] * a[9] * a[14] + a[4] * a[10] * a[13] + a[8] * a[5] * a[14] - a[8] * a[6] * a[13] - a[12] * a[5] * a[10] + a[12] * a[6] * a[9];
            inv[1] = -a[1] * a[10] * a[15] + a[1] * a[11] * a[14] + a[9] * a[2] * a[15] - a[9] * a[3] * a[14] - a[13] * a[2] * a[11] + a[13] * a[3] * a[10];
            inv[5] = a[0] * a[10] * a[15] - a[0] * a[11] * a[14] - a[8] * a[2] * a[15] + a[8] * a[3] * a[14] + a[12] * a[2] * a[11] - a[12] * a[3] * a[10];
            inv[9] = -a[0] * a[9] * a[15] + a[0] * a[11] * a[13] + a[8] * a[1] * a[15] - a[8] * a[3] * a[13] - a[12] * a[1] * a[11] + a[12] * a[3] * a[9];
            inv[13] = a[0] * a[9] * a[14] - a[0] * a[10] * a[13] - a[8] * a[1] * a[14] + a[8] * a[2] * a[13] + a[12] * a[1] * a[10] - a[12] * a[2] * a[9];
            inv[2] = a[1] * a[6] * a[15] - a[1] * a[7] * a[14] - a[5] * a[2] * a[15] + a[5] * a[3] * a[14] + a[13] * a[2] * a[7] - a[13] * a[3] * a[6];
            inv[6] = -a[0] * a[6] * a[15] + a[0] * a[7] * a[14] + a[4] * a[2] * a[15] - a[4] * a[3] * a[14] - a[12] * a[2] * a[7] + a[12] * a[3] * a[6];
            inv[10] = a[0] * a[5] * a[15] - a[0] * a[7] * a[13] - a[4] * a[1] * a[15] + a[4] * a[3] * a[13] + a[12] * a[1] * a[7] - a[12] * a[3] * a[5];
            inv[14] = -a[0] * a[5] * a[14] + a[0] * a[6] * a[13] + a[4] * a[1] * a[14] - a[4] * a[2] * a[13] - a[12] * a[1] * a[6] + a[12] * a[2] * a[5];
            inv[3] = -a[1] * a[6] * a[11] + a[1] * a[7] * a[10] + a[5] * a[2] * a[11] - a[5] * a[3] * a[10] - a[9] * a[2] * a[7] + a[9] * a[3] * a[6];
            inv[7] = a[0] * a[6] * a[11] - a[0] * a[7] * a[10] - a[4] * a[2] * a[11] + a[4] * a[3] * a[10] + a[8] * a[2] * a[7] - a[8] * a[3] * a[6];
            inv[11] = -a[0] * a[5] * a[11] + a[0] * a[7] * a[9] + a[4] * a[1] * a[11] - a[4] * a[3] * a[9] - a[8] * a[1] * a[7] + a[8] * a[3] * a[5];
            inv[15] = a[0] * a[5] * a[10] - a[0] * a[6] * a[9] - a[4] * a[1] * a[10] + a[4] * a[2] * a[9] + a[8] * a[1] * a[6] - a[8] * a[2] * a[5];
            float det = a[0] * inv[0] + a[1] * inv[4] + a[2] * inv[8] + a[3] * inv[12];
            if (det == 0) throw new InvalidOperationException("Matrix cannot be inverted.");
            for (int i = 0; i < 16; i++) inv[i] /= det;
            var r = new Matrix();
            r.FromArray(inv);
            return r;
        }

        public void Invert() { this = Invert(this); }
        public void Multiply(Matrix m) { this = Multiply(this, m); }

        private float[] ToArray()
        {
            return new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 };
        }

        private void FromArray(float[] r)
        {
            M11 = r[0]; M12 = r[1]; M13 = r[2]; M14 = r[3];
            M21 = r[4]; M22 = r[5]; M23 = r[6]; M24 = r[7];
            M31 = r[8]; M32 = r[9]; M33 = r[10]; M34 = r[11];
            M41 = r[12]; M42 = r[13]; M43 = r[14]; M44 = r[15];
        }
    }
}
