using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// The 3D world of the DB682 screen: it holds the objects of the scene, the camera and the
    /// render device. The mouse on the view either turns and zooms the camera or, when it picks an
    /// object that follows the mouse (a load arrow or label), drags that object. Moving the mouse
    /// without a button reports the hovered object.
    /// </summary>
    public class WorldDB682 : IConfigWorld, IDisposable
    {
        public delegate void ViewChangedEventHandler(object sender, CameraViewArgs e);

        public delegate void ObjectDataChangedEventHandler(object sender);

        public delegate void HoveredObjectChangedEventHandler(object sender, EventArgsHovered e);

        public class EventArgsHovered : EventArgs
        {
            public EventArgsHovered(ObjectForWorld hoveredOjectOld, ObjectForWorld hoveredOjectNew)
            {
                HoveredOjectOld = hoveredOjectOld;
                HoveredOjectNew = hoveredOjectNew;
            }

            public ObjectForWorld HoveredOjectOld { get; private set; }
            public ObjectForWorld HoveredOjectNew { get; private set; }
        }

        private readonly List<ObjectForWorld> objects = new List<ObjectForWorld>();
        private ObjectForWorld hoveredObject;
        private IMouseNavigation navigation;
        private bool cameraNavigation;

        /// <summary>Raised when the mouse comes onto another object, or off all objects (then with null).</summary>
        public event HoveredObjectChangedEventHandler HoveredObjectChanged;

        /// <summary>Raised when a dragged object changed its data (a load offset).</summary>
        public event ObjectDataChangedEventHandler ObjectDataChanged;

        /// <summary>Raised when the camera changed.</summary>
        public event ViewChangedEventHandler ViewChanged;

        public WorldDB682()
        {
            Device = new Device();
            Camera = new Camera3D(this);
            CameraPosition.Camera = Camera;
            Camera.OnViewChangedHandler += (s, e) => ViewChanged?.Invoke(this, e);
            ViewSize = new Size(800, 600);
        }

        public Device Device { get; private set; }
        public Camera3D Camera { get; private set; }
        public bool UseAlternateInput { get; set; }

        /// <summary>Size of the view in pixels, for the aspect ratio and the picking rays.</summary>
        public Size ViewSize { get; set; }

        public IList<ObjectForWorld> Objects
        {
            get { return objects.AsReadOnly(); }
        }

        public ObjectForWorld HoveredObject
        {
            get { return hoveredObject; }
        }

        public void Add(ObjectForWorld objectForWorld)
        {
            objectForWorld.device = Device;
            objectForWorld.World = this;
            objects.Add(objectForWorld);
            var pfeil = objectForWorld as PfeilBase;
            if (pfeil != null)
            {
                pfeil.OnObjectDataChangedHandler += OnObjectDataChanged;
            }
            var lastZahl = objectForWorld as LastZahl;
            if (lastZahl != null)
            {
                lastZahl.OnObjectDataChangedHandler += OnObjectDataChanged;
            }
        }

        /// <summary>Removes all objects; the camera keeps its angles and zoom.</summary>
        public void Clear()
        {
            foreach (var o in objects) o.Dispose();
            objects.Clear();
            hoveredObject = null;
            navigation = null;
            cameraNavigation = false;
        }

        private void OnObjectDataChanged(object sender)
        {
            ObjectDataChanged?.Invoke(sender);
        }

        /// <summary>The box around all objects of the scene, or null for an empty scene.</summary>
        public Quader GetSceneQuader()
        {
            Quader result = null;
            foreach (var o in objects)
            {
                var q = o.QuaderForPaint;
                if (q != null) result = result == null ? (Quader)q.Clone() : result.Union(q);
            }
            return result;
        }

        /// <summary>Sets the camera's transforms and draws every object.</summary>
        public void Render()
        {
            if (Camera.SichtTo == null) return;
            Camera.SetTransform(Device, (float)ViewSize.Width / Math.Max(1, ViewSize.Height));
            Device.BeginScene();
            foreach (var o in objects) o.Draw();
            Camera.Draw(Device);
            Device.EndScene();
        }

        /// <summary>The picking ray through a pixel of the view, in world coordinates.</summary>
        public void GetRay(int x, int y, out Vector3 rayStart, out Vector3 rayDirection)
        {
            var projection = Camera.CalculateProjectionMatrix((float)ViewSize.Width / Math.Max(1, ViewSize.Height));
            var inverseView = Matrix.Invert(Camera.CalculateViewMatrix());
            var direction = new Vector3((2f * x / ViewSize.Width - 1f) / projection.M11, (1f - 2f * y / ViewSize.Height) / projection.M22, 1f);
            rayStart = Vector3.TransformCoordinate(Vector3.Empty, inverseView);
            rayDirection = Vector3.TransformNormal(direction, inverseView);
        }

        /// <summary>The nearest object hit at a pixel of the view, or null.</summary>
        public IntersectObjForWorld Pick(int x, int y)
        {
            if (Camera.SichtTo == null) return null;
            Vector3 rayStart, rayDirection;
            GetRay(x, y, out rayStart, out rayDirection);
            IntersectObjForWorld nearest = null;
            foreach (var o in objects)
            {
                var hit = o.Intersect(rayStart, rayDirection);
                if (hit != null && (nearest == null || hit.Distance < nearest.Distance)) nearest = hit;
            }
            return nearest;
        }

        public void MouseDown(MouseEventArgs e)
        {
            var hit = e.Button == MouseButtons.Left ? Pick(e.X, e.Y) : null;
            navigation = hit?.ObjectForWorld as IMouseNavigation;
            cameraNavigation = navigation == null;
            if (cameraNavigation)
            {
                Camera.StartMouseNavigation(e, ViewSize.Width, ViewSize.Height);
            }
            else
            {
                navigation.StartMouseNavigation(e, ViewSize.Width, ViewSize.Height);
            }
        }

        public void MouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.None && (navigation != null || cameraNavigation))
            {
                if (navigation != null) navigation.NavigateByMouseTrackball(e);
                else Camera.NavigateByMouseTrackball(e);
                return;
            }
            var hit = Pick(e.X, e.Y);
            var hovered = hit?.ObjectForWorld;
            if (hovered == hoveredObject) return;
            var old = hoveredObject;
            hoveredObject = hovered;
            HoveredObjectChanged?.Invoke(this, new EventArgsHovered(old, hovered));
        }

        public void MouseUp(MouseEventArgs e)
        {
            if (navigation != null) navigation.StopMouseNavigation(e);
            if (cameraNavigation) Camera.StopMouseNavigation(e);
            navigation = null;
            cameraNavigation = false;
        }

        public void MouseWheel(MouseEventArgs e)
        {
            Camera.ZoomWheel(-e.Delta);
        }

        /// <summary>
        /// The view as an image of the given size: the scene is rendered and its picture is taken
        /// (the render device of the stand-in draws nothing, so the picture is white).
        /// </summary>
        public Bitmap GetScreenshot(int width, int height)
        {
            var size = ViewSize;
            ViewSize = new Size(width, height);
            Render();
            ViewSize = size;
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.White);
            return bitmap;
        }

        public void Dispose()
        {
            Clear();
            Camera.Dispose();
            Device.Dispose();
        }
    }
}
