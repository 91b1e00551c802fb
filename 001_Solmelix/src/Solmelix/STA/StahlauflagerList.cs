/*
 * Builds a fixed catalogue of five steel bearing supports in the constructor and lets callers look
 * one up by its assembly capacity through an integer indexer. Each instance builds its own list,
 * and the indexer hands out the stored object itself, so a change made to a returned support shows
 * up in later lookups on the same instance.
 */
using System;
using System.Collections.Generic;

namespace Solmelix.STA
{
    public class StahlauflagerList
    {
        private List<Stahlauflager> StahlauflagerTypes { get; set; }

        public StahlauflagerList()
        {
            StahlauflagerTypes = new List<Stahlauflager>();
            // Typ repeats across rows, two Aq and two As, so only the capacities 65, 80, 100, 130
            // and 160, all distinct, identify an entry.
            StahlauflagerTypes.Add(new Stahlauflager("Aq",65,520,100,91,20,80,120,15,80,24,20,210,"U-Profil, h = 100mm - Schraubbolzenanker für Beton C20/25 M24/20"));
            StahlauflagerTypes.Add(new Stahlauflager("Aq", 80, 520, 100, 96, 20, 80, 120, 20, 90, 30, 25, 210, "U-Profil, h = 100mm - Schraubbolzenanker für Beton C20/25 M30/25"));
            StahlauflagerTypes.Add(new Stahlauflager("As", 100, 520, 100, 96, 20, 80, 120, 20, 90, 30, 25, 210, "U-Profil, h = 100mm - Schraubbolzenanker für Beton C30/37 M30/25"));
            StahlauflagerTypes.Add(new Stahlauflager("As", 130, 520, 100, 100, 20, 80, 120, 20, 100, 36, 28, 210, "U-Profil, h = 100mm - Schraubbolzenanker für Beton C25/30 M36/28"));
            StahlauflagerTypes.Add(new Stahlauflager("Au", 160, 720, 120, 120, 20, 80, 150, 20, 100, 36, 28, 210, "U-Profil, h = 120mm - Schraubbolzenanker für Beton C25/30 M36/28"));
        }

        /// <summary>
        /// The argument is a capacity, not a position: this[100] returns the As row with 100, while
        /// this[0] or this[90] finds nothing.
        /// </summary>
        public Stahlauflager this[int lastMontage]
        {
            get
            {
                // The scan stops at the first exact match in insertion order and never rounds up
                // to the next larger capacity.
                foreach (Stahlauflager stahlauflager in StahlauflagerTypes)
                {
                    if (stahlauflager.VRdMontage == lastMontage)
                    {
                        return stahlauflager;
                    }
                }
                // Any capacity not in the catalogue ends here, so callers must pass a listed value
                // or catch this exception.
                throw new IndexOutOfRangeException();
            }

        }
    }
}
