namespace Solmelix.DB682.Geometrie
{
    /// <summary>One triangle of a triangulated region.</summary>
    public class MyTriangle
    {
        public MyVertex v1;
        public MyVertex v2;
        public MyVertex v3;

        public MyTriangle(MyVertex v1, MyVertex v2, MyVertex v3)
        {
            this.v1 = v1;
            this.v2 = v2;
            this.v3 = v3;
        }
    }
}
