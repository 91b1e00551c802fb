using System;

namespace Solmelix.DB682
{
    /// <summary>Plattenarten und Drehlagen der Ankerplatte.</summary>
    public static class Types
    {
        /// <summary>
        /// Art der Ankerplatte; die Dübelanzahl folgt aus der Art (siehe AnchorCount). Die deutschen
        /// Namen der Auswahlleiste stehen als Aliasse.
        /// </summary>
        [Serializable]
        public enum Anchorplate
        {
            SinglePlate = 0,
            DoublePlate = 1,
            Ring = 2,
            FixtureYPlate = 3,
            FixtureTPlate = 4,
            SpecialPlate = 5,
            Achtfachduebel = 6,
            MehrfachduebelUser = 7,
            Einzelduebel = SinglePlate,
            Zweifachduebel = DoublePlate,
            Dreifachduebel = Ring,
            Vierfachduebel = FixtureYPlate,
            Sechsfachduebel = FixtureTPlate
        }

        /// <summary>Drehlage in Vierteldrehungen; vertikal und horizontal wirkende Last als Aliasse.</summary>
        [Serializable]
        public enum Rotation
        {
            Grad_0 = 0,
            Grad_90 = 1,
            Grad_180 = 2,
            Grad_270 = 3,
            verticalLoadacting = Grad_0,
            HorizontalLoadacting = Grad_90
        }

        public static Rotation NextClockwise(Rotation rotation)
        {
            return (Rotation)(((int)rotation + 1) % 4);
        }

        public static Rotation NextCounterClockwise(Rotation rotation)
        {
            return (Rotation)(((int)rotation + 3) % 4);
        }

        /// <summary>Anzeigename einer Betonfestigkeitsklasse, z.B. "C20/25".</summary>
        public static string AsString(ConcreteClass concreteClass)
        {
            string[] namen = { "C12/15", "C16/20", "C20/25", "C25/30", "C30/37", "C35/45", "C50/60" };
            int index = (int)concreteClass;
            return index >= 0 && index < namen.Length ? namen[index] : concreteClass.ToString();
        }

        /// <summary>Dübelanzahl einer Plattenart.</summary>
        public static int AnchorCount(Anchorplate anchorplate)
        {
            switch (anchorplate)
            {
                case Anchorplate.SinglePlate:
                case Anchorplate.SpecialPlate:
                    return 1;
                case Anchorplate.DoublePlate:
                    return 2;
                case Anchorplate.Ring:
                    return 3;
                case Anchorplate.FixtureYPlate:
                    return 4;
                case Anchorplate.FixtureTPlate:
                    return 6;
                case Anchorplate.Achtfachduebel:
                    return 8;
                default:
                    return 9;
            }
        }
    }
}

namespace Solmelix.DB682.Base.Enums
{
    /// <summary>Ränder in der Reihenfolge der Randabstände C1 bis C4 (im Uhrzeigersinn ab links).</summary>
    public enum Sides
    {
        Left = 0,
        Up = 1,
        Right = 2,
        Down = 3
    }
}
