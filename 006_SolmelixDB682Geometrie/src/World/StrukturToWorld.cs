using System;
using System.Drawing;
using System.Globalization;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Solmelix.DB682.Base.Enums;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// Turns the structure of a DB682 design into the objects of the 3D world: the concrete block
    /// with its free edges, the anchor plate with the anchor holes and, above and beside the plate,
    /// one arrow with its value for each load that is not zero. The arrows stand the load offsets
    /// (Struktur3D.LastOffsetX/Y/Z) away from the plate; dragging an arrow or its value changes that
    /// offset. World x runs along the plate width, world z along its height, y upwards; the
    /// concrete surface lies at y = 0.
    /// </summary>
    public class StrukturToWorld
    {
        /// <summary>Height (length) and width of the load arrows last built; the moment arrows shape their tip by it.</summary>
        public static float LastPfeilHeight = 120;
        public static float LastPfeilWidth = 40;

        /// <summary>Depth shown for an edge without edge distance (infinite).</summary>
        public const int ShownInfiniteEdge = 300;

        private static readonly Material LoadNormal = new Material { Diffuse = Color.Red, Ambient = Color.Red };
        private static readonly Material LoadHovered = new Material { Diffuse = Color.Orange, Ambient = Color.Orange };

        private readonly WorldDB682 world;

        public StrukturToWorld(WorldDB682 world)
        {
            this.world = world;
        }

        /// <summary>Builds the scene anew from the structure (its paintable copy is used) and points the camera at it.</summary>
        public void Build(Struktur3D struktur)
        {
            var paintable = struktur.Paintable();
            var data = paintable.DesignData;
            world.Clear();

            float width = (float)data.Anchorplate.Width;
            float height = (float)data.Anchorplate.Height;
            int left = -EdgeDepth(data, Sides.Left);
            int right = (int)Math.Round(width) + EdgeDepth(data, Sides.Right);
            int front = -EdgeDepth(data, Sides.Down);
            int back = (int)Math.Round(height) + EdgeDepth(data, Sides.Up);
            world.Add(new Beton(left, right, 0, -(int)Math.Round(data.ConcreteThickness), front, back,
                                data.EdgeDistances[(int)Sides.Left].Infinity, data.EdgeDistances[(int)Sides.Right].Infinity,
                                data.EdgeDistances[(int)Sides.Down].Infinity, data.EdgeDistances[(int)Sides.Up].Infinity,
                                "BetonFlaeche", "BetonKante", "BetonBruchkante"));

            float plateBottom = paintable.abstandAnkerplatte;
            float plateTop = plateBottom + (float)data.AnchorplateThickness;
            var plate = new Stahlplatte(0, width, plateTop, plateBottom, 0, height, false, "StahlOben", "StahlSchnitt");
            var bohrungen = new Bohrungen();
            foreach (var position in data.AnchorPositions)
            {
                bohrungen.AddBohrung(position.X, position.Y, Math.Max(2, (int)paintable.Bohrlochdurchmesser));
            }
            plate.bohrungen = bohrungen;
            world.Add(plate);

            AddLoads(paintable, width, height, plateTop);

            var quader = world.GetSceneQuader();
            quader.Top = Math.Max(quader.Top, plateTop + Struktur3D.LastOffsetZ + LastPfeilHeight);
            world.Camera.SichtTo = new SichtTo(quader);
            world.Camera.SichtTo.SetSichtDefault();
        }

        private static int EdgeDepth(DesignData data, Sides side)
        {
            var edge = data.EdgeDistances[(int)side];
            return edge.Infinity ? ShownInfiniteEdge : Math.Max(0, (int)Math.Round(edge.Value));
        }

        private void AddLoads(Struktur3D struktur, float width, float height, float plateTop)
        {
            var loads = struktur.DesignData.Loads;
            float x = (float)struktur.DesignData.LoadingPoint.X;
            float z = (float)struktur.DesignData.LoadingPoint.Y;
            float l = LastPfeilHeight;
            float w = LastPfeilWidth / 2;
            float yN = plateTop + Struktur3D.LastOffsetZ;
            float xQ = width + Struktur3D.LastOffsetX;
            float zQ = height + Struktur3D.LastOffsetY;

            // Normal force: upright above the loading point.
            AddArrow(new PfeilKraft(new Vector3(x + w, yN, z), new Vector3(x - w, yN, z), new Vector3(x, yN + l, z), LoadNormal, LoadHovered),
                     loads.Ng, Struktur3D.Clickable.lastNg, new ChangeLastOffsetZ(), struktur);
            // Shear forces: lying on the plate's level, beside its right and its back edge.
            AddArrow(new PfeilKraft(new Vector3(xQ, plateTop, z + w), new Vector3(xQ, plateTop, z - w), new Vector3(xQ + l, plateTop, z), LoadNormal, LoadHovered),
                     loads.Qgx, Struktur3D.Clickable.lastQxg, new ChangeLastOffsetX(), struktur);
            AddArrow(new PfeilKraft(new Vector3(x + w, plateTop, zQ), new Vector3(x - w, plateTop, zQ), new Vector3(x, plateTop, zQ + l), LoadNormal, LoadHovered),
                     loads.Qgy, Struktur3D.Clickable.lastQyg, new ChangeLastOffsetY(), struktur);
            // Moments: turning arrows in the planes square to their axes.
            AddArrow(new PfeilMoment(new Vector3(xQ + l, yN, z + l / 2), new Vector3(xQ + l, yN, z - l / 2), new Vector3(xQ + l, yN + l, z), LoadNormal, LoadHovered),
                     loads.Mgx, Struktur3D.Clickable.lastMxg, new ChangeLastOffsetX(), struktur);
            AddArrow(new PfeilMoment(new Vector3(x + l / 2, yN, zQ + l), new Vector3(x - l / 2, yN, zQ + l), new Vector3(x, yN + l, zQ + l), LoadNormal, LoadHovered),
                     loads.Mgy, Struktur3D.Clickable.lastMyg, new ChangeLastOffsetY(), struktur);
            AddArrow(new PfeilMoment(new Vector3(x + l / 2, yN + l, z), new Vector3(x - l / 2, yN + l, z), new Vector3(x, yN + l, z + l), LoadNormal, LoadHovered),
                     loads.Mgz, Struktur3D.Clickable.lastMtg, new ChangeLastOffsetZ(), struktur);
        }

        /// <summary>A load of zero gets no arrow; a negative one points the other way.</summary>
        private void AddArrow(PfeilBase pfeil, double value, Struktur3D.Clickable clickable, ChangeLastOffset change, Struktur3D struktur)
        {
            if (value == 0) return;
            pfeil.mirrorHeight = value < 0;
            pfeil.clickable = clickable;
            pfeil.changeLastOffset = change;
            world.Add(pfeil);

            var zahl = new LastZahl(Math.Abs(value).ToString("0.##", CultureInfo.CurrentCulture), new LastZahl.LastBeschriftungsArt(LastZahl.Textausrichtung.rechts),
                                    pfeil, struktur.ScaleText, LoadNormal, LoadHovered);
            zahl.clickable = clickable;
            zahl.changeLastOffset = change;
            world.Add(zahl);
        }
    }
}
