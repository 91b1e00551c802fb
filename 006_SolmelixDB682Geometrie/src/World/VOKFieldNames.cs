namespace Solmelix.DB682.Geometrie
{
    /// <summary>Font and captions of the axis cross of the 3D view.</summary>
    public static class VOKFieldNames
    {
        public const string PowerPointSchriftart = "Arial";
        public const string AchseX = "X";
        public const string AchseY = "Y";
        public const string AchseZ = "Z";
    }
}
