namespace Solmelix.DB682.Geometrie
{
    /// <summary>An object hit by a picking ray and the distance along the ray.</summary>
    public class IntersectObjForWorld
    {
        public IntersectObjForWorld(ObjectForWorld objectForWorld, float distance)
        {
            ObjectForWorld = objectForWorld;
            Distance = distance;
        }

        public ObjectForWorld ObjectForWorld { get; private set; }
        public float Distance { get; private set; }
    }
}
