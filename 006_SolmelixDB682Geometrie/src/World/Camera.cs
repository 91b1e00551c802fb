using System;
using System.Windows.Forms;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>Settings of the world that the camera reads.</summary>
    public interface IConfigWorld
    {
        /// <summary>Alternate mouse input: the right button turns the view instead of zooming.</summary>
        bool UseAlternateInput { get; }
    }

    /// <summary>An object that follows a mouse drag (the camera, a load arrow, a load label).</summary>
    public interface IMouseNavigation
    {
        void StartMouseNavigation(MouseEventArgs e, int devWidth, int devHeight);
        void StopMouseNavigation(MouseEventArgs e);
        bool NavigateByMouseTrackball(MouseEventArgs e);
    }

    /// <summary>The camera the load arrows measure their drags against.</summary>
    public static class CameraPosition
    {
        public static Camera3D Camera { get; set; }
    }

    /// <summary>A full copy of the camera's state, sight point included.</summary>
    public class CameraViewData
    {
        public float WinkelPerspektive { get; set; }
        public float WinkelEbene { get; set; }
        public double StandPunktRel { get; set; }
        public SichtTo SichtTo { get; set; }
    }

    /// <summary>The camera's angles and its zoom relative to the scene, kept across scenes.</summary>
    [Serializable]
    public class CameraViewSave
    {
        public float WinkelPerspektive { get; set; }
        public float WinkelEbene { get; set; }
        public double Zoom { get; set; }
    }

    /// <summary>The camera's state after a change; Zoom runs from 0 to 1 over the allowed range.</summary>
    public class CameraViewArgs : EventArgs
    {
        public CameraViewArgs(float winkelEbene, float winkelPerspektive, float zoom)
        {
            WinkelEbene = winkelEbene;
            WinkelPerspektive = winkelPerspektive;
            Zoom = zoom;
        }

        public float WinkelEbene { get; private set; }
        public float WinkelPerspektive { get; private set; }
        public float Zoom { get; private set; }
    }

    /// <summary>Changes one component of the load offset while a load arrow is dragged.</summary>
    public abstract class ChangeLastOffset
    {
        /// <summary>Takes the value shown when the drag starts.</summary>
        public abstract void startChanging();

        /// <summary>Sets the value from the mouse movement since the start, seen from the camera.</summary>
        public abstract void changeValue(Int32 dx, Int32 dy, Camera3D camera);
    }

    /// <summary>Tells that the structure of the 3D view was changed in the view.</summary>
    public class ChangeStruktur3DArgs : EventArgs
    {
    }
}
