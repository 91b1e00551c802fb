// Stand-in for devDept.Eyeshot.Translators (the CAD system is not rebuilt): WriteAutodesk writes
// the viewport's layers and entities as a plain ASCII DXF (HEADER, TABLES with the layers,
// ENTITIES with LINE, ARC, CIRCLE and TEXT; a composite curve is written as its pieces).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class WriteAutodesk
    {
        public enum versionType { AutoCAD2013 }

        readonly ViewportLayout FViewport;
        readonly string FFileName;
        readonly linearUnitsType FUnits;
        StringBuilder FOut;

        public WriteAutodesk(ViewportLayout viewport, string fileName, linearUnitsType units, versionType version, bool binary, bool polylines, lineWeightUnitsType lineWeightUnits)
        {
            FViewport = viewport;
            FFileName = fileName;
            FUnits = units;
        }

        void Pair(int code, object value)
        {
            var text = value is double d ? d.ToString("0.0#####", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            FOut.Append(code).Append("\r\n").Append(Ascii(text)).Append("\r\n");
        }

        /// <summary>Characters beyond ASCII are written as DXF \U+XXXX escapes.</summary>
        static string Ascii(string text)
        {
            var sb = new StringBuilder();
            foreach (var c in text)
            {
                if (c >= 32 && c < 127) sb.Append(c);
                else sb.Append("\\U+").Append(((int)c).ToString("X4"));
            }
            return sb.ToString();
        }

        string LayerName(Entity e)
        {
            return e.LayerIndex >= 0 && e.LayerIndex < FViewport.Layers.Count ? FViewport.Layers[e.LayerIndex].Name : "0";
        }

        void Write(Entity e, Entity owner)
        {
            var composite = e as CompositeCurve;
            if (composite != null)
            {
                foreach (var c in composite.CurveList) Write(c, owner);
                return;
            }
            if (e is Line line)
            {
                Pair(0, "LINE"); Pair(8, LayerName(owner));
                Pair(10, line.StartPoint.X); Pair(20, line.StartPoint.Y); Pair(30, 0.0);
                Pair(11, line.EndPoint.X); Pair(21, line.EndPoint.Y); Pair(31, 0.0);
            }
            else if (e is Arc arc)
            {
                Pair(0, "ARC"); Pair(8, LayerName(owner));
                Pair(10, arc.Center.X); Pair(20, arc.Center.Y); Pair(30, 0.0); Pair(40, arc.Radius);
                Pair(50, arc.StartAngle * 180 / Math.PI); Pair(51, arc.EndAngle * 180 / Math.PI);
            }
            else if (e is Circle circle)
            {
                Pair(0, "CIRCLE"); Pair(8, LayerName(owner));
                Pair(10, circle.Center.X); Pair(20, circle.Center.Y); Pair(30, 0.0); Pair(40, circle.Radius);
            }
            else if (e is Text text)
            {
                Pair(0, "TEXT"); Pair(8, LayerName(owner));
                Pair(10, text.InsertionPoint.X); Pair(20, text.InsertionPoint.Y); Pair(30, 0.0);
                Pair(40, text.Height); Pair(1, text.TextString ?? "");
                Pair(50, text.Rotation * 180 / Math.PI); Pair(41, text.WidthFactor);
                Pair(72, text.Alignment == Text.alignmentType.MiddleLeft ? 0 : text.Alignment == Text.alignmentType.MiddleCenter ? 1 : 2);
                Pair(11, text.InsertionPoint.X); Pair(21, text.InsertionPoint.Y); Pair(31, 0.0);
                Pair(73, 2);
            }
        }

        public void DoWork()
        {
            FOut = new StringBuilder();
            Pair(0, "SECTION"); Pair(2, "HEADER");
            Pair(9, "$ACADVER"); Pair(1, "AC1009");
            Pair(9, "$INSUNITS"); Pair(70, FUnits == linearUnitsType.Millimeters ? 4 : FUnits == linearUnitsType.Centimeters ? 5 : 6);
            Pair(0, "ENDSEC");
            Pair(0, "SECTION"); Pair(2, "TABLES");
            Pair(0, "TABLE"); Pair(2, "LAYER"); Pair(70, FViewport.Layers.Count);
            foreach (var layer in FViewport.Layers)
            {
                Pair(0, "LAYER"); Pair(2, layer.Name); Pair(70, 0);
                Pair(62, layer.Visible ? Aci(layer.Color) : -Aci(layer.Color)); Pair(6, "CONTINUOUS");
            }
            Pair(0, "ENDTAB");
            Pair(0, "ENDSEC");
            Pair(0, "SECTION"); Pair(2, "ENTITIES");
            foreach (var e in FViewport.Entities) Write(e, e);
            Pair(0, "ENDSEC");
            Pair(0, "EOF");
            File.WriteAllText(FFileName, FOut.ToString(), Encoding.ASCII);
        }

        /// <summary>Nearest of the seven basic DXF colours.</summary>
        static int Aci(System.Drawing.Color c)
        {
            var basic = new[] { System.Drawing.Color.Red, System.Drawing.Color.Yellow, System.Drawing.Color.Lime, System.Drawing.Color.Cyan, System.Drawing.Color.Blue, System.Drawing.Color.Magenta, System.Drawing.Color.White };
            var best = basic.Select((b, i) => new { i, d = Math.Abs(b.R - c.R) + Math.Abs(b.G - c.G) + Math.Abs(b.B - c.B) }).OrderBy(x => x.d).First();
            return best.i + 1;
        }
    }
}
