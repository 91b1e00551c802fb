// Stand-in for devDept.Eyeshot (the CAD system is not rebuilt): ViewportLayout only holds the
// layers and entities the CAD form adds; RenderToBitmap draws them flat with GDI+ (y up, fitted
// to the bitmap) and the viewport paints that drawing. The view, camera, toolbar and settings types only take their values; every
// other member is a no-op.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public enum viewType { Front, Top }
    public enum colorMethodType { byLayer, byEntity }
    public enum linearUnitsType { Millimeters, Centimeters, Meters }
    public enum lineWeightUnitsType { Millimeters }
    public enum projectionType { Perspective, Orthographic }
    public enum toolBarButtonStyleType { ToggleButton, PushButton }
    public enum toolBarPositionType { HorizontalTopCenter }
    public enum originSymbolStyleType { Ball }
    public enum mouseButtonsZPR { Left, Middle, Right }
    public enum modifierKeys { None, Shift, Ctrl }
    public enum rotationType { Trackball }
    public enum rotationCenterType { ViewportCenter }
    public enum zoomStyleType { AtViewportCenter }
    public enum coordinateSystemPositionType { BottomLeft, TopRight }
    public enum displayType { Wireframe }

    /// <summary>Takes any settings and keeps none.</summary>
    public class Settings
    {
        public Settings(params object[] settings) { }

        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; }
    }

    public class Camera : Settings
    {
        public enum perspectiveFitType { Accurate }
        public enum navigationType { Examine }

        public Camera(params object[] settings) { }
    }

    public class ToolBarButton : Settings { public ToolBarButton(params object[] settings) { } }
    public class ZoomWindowToolBarButton : ToolBarButton { public ZoomWindowToolBarButton(params object[] settings) { } }
    public class ZoomToolBarButton : ToolBarButton { public ZoomToolBarButton(params object[] settings) { } }
    public class PanToolBarButton : ToolBarButton { public PanToolBarButton(params object[] settings) { } }
    public class RotateToolBarButton : ToolBarButton { public RotateToolBarButton(params object[] settings) { } }
    public class ZoomFitToolBarButton : ToolBarButton { public ZoomFitToolBarButton(params object[] settings) { } }
    public class ToolBar : Settings { public ToolBar(params object[] settings) { } }
    public class Grid : Settings { public Grid(params object[] settings) { } }
    public class OriginSymbol : Settings { public OriginSymbol(params object[] settings) { } }
    public class RotateSettings : Settings { public RotateSettings(params object[] settings) { } }
    public class MouseButton : Settings { public MouseButton(params object[] settings) { } }
    public class ZoomSettings : Settings { public ZoomSettings(params object[] settings) { } }
    public class PanSettings : Settings { public PanSettings(params object[] settings) { } }
    public class NavigationSettings : Settings { public NavigationSettings(params object[] settings) { } }
    public class CoordinateSystemIcon : Settings { public CoordinateSystemIcon(params object[] settings) { } }
    public class ViewCubeIcon : Settings { public ViewCubeIcon(params object[] settings) { } }
    public class Legend : Settings { public Legend(params object[] settings) { } }

    public class Viewport
    {
        public class SavedViewsManager { public SavedViewsManager(int count) { } }

        public Viewport(System.Drawing.Point location, Size size, object background, Camera camera, ToolBar toolBar, params object[] settings)
        {
            ToolBar = toolBar;
        }

        public CoordinateSystemIcon CoordinateSystemIcon { get; set; }
        public ViewCubeIcon ViewCubeIcon { get; set; }
        public RotateSettings Rotate { get; } = new RotateSettings();
        public ToolBar ToolBar { get; private set; }
    }

    public class Layer
    {
        public Layer(string name, Color color) { Name = name; Color = color; Visible = true; LineWeight = 1; }

        public string Name { get; private set; }
        public Color Color { get; set; }
        public float LineWeight { get; set; }
        public bool Visible { get; set; }
    }

    public class LayerKeyedCollection : List<Layer>
    {
        public new int Add(Layer layer) { base.Add(layer); return Count - 1; }

        public int Add(string name, Color color) { return Add(new Layer(name, color)); }
    }

    public class EntityList : List<Entity>
    {
        public void Add(Entity entity, int layerIndex)
        {
            entity.LayerIndex = layerIndex;
            Add(entity);
        }

        public void Add(Entity entity, int layerIndex, Color color)
        {
            entity.Color = color;
            Add(entity, layerIndex);
        }
    }

    public class ViewportLayout : Control, ISupportInitialize
    {
        public LayerKeyedCollection Layers { get; } = new LayerKeyedCollection();
        public EntityList Entities { get; } = new EntityList();
        public List<Viewport> Viewports { get; } = new List<Viewport>();
        public bool AskForHardwareAcceleration { get; set; }
        public bool ForceHardwareAcceleration { get; set; }

        /// <summary>The licence call of the CAD system; the stand-in needs none.</summary>
        public void Unlock(string key) { }

        public ViewportLayout() { ResizeRedraw = true; }

        public void BeginInit() { }
        public void EndInit() { }
        public void SetView(viewType view) { }
        public void ZoomFit() { }

        /// <summary>Removes all entities and layers.</summary>
        public void Clear()
        {
            Entities.Clear();
            Layers.Clear();
        }

        /// <summary>
        /// Draws the entities of visible layers flat into a bitmap of the control's size times
        /// scale (at most 4000 pixels a side), fitted with a margin, y pointing up; lineScale
        /// widens the pens.
        /// </summary>
        public Bitmap RenderToBitmap(double scale, double lineScale, bool transparent, bool hardware)
        {
            var size = ClientSize.IsEmpty ? new Size(800, 600) : ClientSize;
            int w = (int)Math.Min(4000, size.Width * scale), h = (int)Math.Min(4000, size.Height * scale);
            var bitmap = new Bitmap(Math.Max(1, w), Math.Max(1, h));
            using (var g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.Clear(transparent ? Color.Transparent : Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                var visible = Entities.Where(e => e.LayerIndex < 0 || e.LayerIndex >= Layers.Count || Layers[e.LayerIndex].Visible).ToList();
                var bounds = Flat.Bounds(visible);
                if (bounds.IsEmpty)
                {
                    return bitmap;
                }
                var fit = (float)Math.Min(0.95 * w / Math.Max(bounds.Width, 1e-3), 0.95 * h / Math.Max(bounds.Height, 1e-3));
                g.TranslateTransform(w / 2f, h / 2f);
                g.ScaleTransform(fit, -fit);
                g.TranslateTransform(-(bounds.Left + bounds.Width / 2), -(bounds.Top + bounds.Height / 2));
                foreach (var entity in visible)
                {
                    var layer = entity.LayerIndex >= 0 && entity.LayerIndex < Layers.Count ? Layers[entity.LayerIndex] : null;
                    Flat.Draw(g, entity, layer, (float)lineScale / fit);
                }
            }
            return bitmap;
        }

        /// <summary>The viewport shows what RenderToBitmap draws at its own size.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var bitmap = RenderToBitmap(1, 1, false, false)) e.Graphics.DrawImage(bitmap, 0, 0);
        }
    }

    /// <summary>Flat GDI+ drawing of the held entities.</summary>
    internal static class Flat
    {
        static IEnumerable<Entity> Curves(Entity e)
        {
            var composite = e as CompositeCurve;
            return composite == null ? new[] { e } : composite.CurveList.SelectMany(Curves);
        }

        public static RectangleF Bounds(IEnumerable<Entity> entities)
        {
            double l = double.MaxValue, t = double.MaxValue, r = double.MinValue, b = double.MinValue;
            Action<double, double> add = (x, y) => { l = Math.Min(l, x); r = Math.Max(r, x); t = Math.Min(t, y); b = Math.Max(b, y); };
            foreach (var c in entities.SelectMany(Curves))
            {
                if (c is Line line) { add(line.StartPoint.X, line.StartPoint.Y); add(line.EndPoint.X, line.EndPoint.Y); }
                else if (c is Circle circle) { add(circle.Center.X - circle.Radius, circle.Center.Y - circle.Radius); add(circle.Center.X + circle.Radius, circle.Center.Y + circle.Radius); }
                else if (c is Text text) { add(text.InsertionPoint.X, text.InsertionPoint.Y); }
            }
            return l > r ? RectangleF.Empty : RectangleF.FromLTRB((float)l, (float)t, (float)r, (float)b);
        }

        public static void Draw(System.Drawing.Graphics g, Entity entity, Layer layer, float pixel)
        {
            var color = entity.Color.IsEmpty ? (layer != null ? layer.Color : Color.Black) : entity.Color;
            var weight = entity.LineWeightMethod == colorMethodType.byEntity ? entity.LineWeight : (layer != null ? layer.LineWeight : 1);
            using (var pen = new Pen(color, Math.Max(1, weight) * pixel))
            {
                if (entity.LineTypeMethod == colorMethodType.byEntity && entity.LineTypePattern != null)
                {
                    pen.DashPattern = entity.LineTypePattern.Select(v => Math.Max(0.1f, Math.Abs(v) / Math.Max(1, weight))).ToArray();
                }
                foreach (var c in Curves(entity))
                {
                    if (c is Line line)
                    {
                        g.DrawLine(pen, (float)line.StartPoint.X, (float)line.StartPoint.Y, (float)line.EndPoint.X, (float)line.EndPoint.Y);
                    }
                    else if (c is Arc arc)
                    {
                        if (arc.Radius > 0)
                        {
                            g.DrawArc(pen, (float)(arc.Center.X - arc.Radius), (float)(arc.Center.Y - arc.Radius), (float)(2 * arc.Radius), (float)(2 * arc.Radius), (float)(arc.StartAngle * 180 / Math.PI), (float)((arc.EndAngle - arc.StartAngle) * 180 / Math.PI));
                        }
                    }
                    else if (c is Circle circle)
                    {
                        if (circle.Radius > 0)
                        {
                            g.DrawEllipse(pen, (float)(circle.Center.X - circle.Radius), (float)(circle.Center.Y - circle.Radius), (float)(2 * circle.Radius), (float)(2 * circle.Radius));
                        }
                    }
                    else if (c is Text text)
                    {
                        DrawText(g, text, color);
                    }
                }
            }
        }

        static void DrawText(System.Drawing.Graphics g, Text text, Color color)
        {
            var state = g.Save();
            g.TranslateTransform((float)text.InsertionPoint.X, (float)text.InsertionPoint.Y);
            g.RotateTransform((float)(text.Rotation * 180 / Math.PI));
            // The drawing's y points up, text is written with y pointing down.
            g.ScaleTransform((float)text.WidthFactor, -1);
            using (var font = new Font(FontFamily.GenericSansSerif, (float)text.Height, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center })
            {
                format.Alignment = text.Alignment == Text.alignmentType.MiddleLeft ? StringAlignment.Near : text.Alignment == Text.alignmentType.MiddleRight ? StringAlignment.Far : StringAlignment.Center;
                g.DrawString(text.TextString ?? "", font, brush, 0, 0, format);
            }
            g.Restore(state);
        }
    }
}
