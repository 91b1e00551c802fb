using System;

namespace Solmelix.DB682
{
    /// <summary>
    /// Zustand des Ankergrunds; die Werte entsprechen Design.Betonzustand, mit dem CharaktWerte
    /// sie vergleicht.
    /// </summary>
    [Serializable]
    public enum ConcreteState
    {
        Cracked = 0,
        Uncracked = 1,
        cracked = Cracked,
        uncracked = Uncracked,
        Gerissen = Cracked,
        ungerissen = Uncracked
    }

    /// <summary>
    /// Betonfestigkeitsklassen in aufsteigender Reihenfolge; der Index wählt in CharaktWerte den
    /// Festigkeitsfaktor. Die B-Namen sind die alten Klassenbezeichnungen derselben Stufen.
    /// </summary>
    [Serializable]
    public enum ConcreteClass
    {
        C12_15 = 0,
        C16_20 = 1,
        C20_25 = 2,
        C25_30 = 3,
        C30_37 = 4,
        C35_45 = 5,
        C50_60 = 6,
        B15 = C12_15,
        B25 = C16_20,
        B35 = C20_25,
        B45 = C25_30,
        B55 = C30_37,
        B65 = C35_45,
        B75 = C50_60
    }

    /// <summary>
    /// Bewehrungsabstand: bei üblicher Bewehrung gilt der Schalenabplatzungsfaktor, bei dichter
    /// (reduzierter) Bewehrung ist er 1.
    /// </summary>
    [Serializable]
    public enum ReinforcmentSpacing
    {
        Standard = 0,
        Reduced = 1,
        Without = Standard,
        konstruktiv = Standard,
        DIN = Reduced,
        StaerkeBew = Reduced
    }

    /// <summary>
    /// Randbewehrung für den Betonkantenbruch (gerissener Beton): ohne, gerade Randbewehrung,
    /// Randbewehrung mit engen Bügeln; die Namen von Menüband und Bericht sind Aliasse dieser drei.
    /// </summary>
    [Serializable]
    public enum ReinforcmentEdge
    {
        Zero = 0,
        Small = 1,
        Big = 2,
        MitEcke = Zero,
        ohne = Zero,
        MitRand = Small,
        MitRandUndEcke = Big,
        DistanceTopBottom = Zero,
        LessCloseToBearingPlateEdge = Small,
        CloseToBearingPlateEdge = Big
    }

    /// <summary>Dübeltyp (Artikelgruppe), dessen Nummer CharaktWerte kennt.</summary>
    [Serializable]
    public enum Duebeltyp
    {
        M8_Zylindrisch = 200,
        M8_Konisch = 201
    }

    /// <summary>Anschlussgewinde, als Nenngröße in mm.</summary>
    [Serializable]
    public enum Anschlussgewinde
    {
        M8 = 8,
        M10_M12 = 10,
        M12 = 12,
        M16 = 16
    }

    /// <summary>Verankerungstiefen je Größe; die Zahl hinter dem Unterstrich ist hef in mm.</summary>
    [Serializable]
    public enum Hef_Typ
    {
        M8_80,
        M8_100,
        M10_90,
        M12_110
    }
}

namespace Solmelix.DB682.Design
{
    /// <summary>Betonzustand wie ConcreteState (gleiche Zahlenwerte).</summary>
    [Serializable]
    public enum Betonzustand
    {
        gerissen = (int)ConcreteState.Cracked,
        ungerissen = (int)ConcreteState.Uncracked
    }

    /// <summary>
    /// Beanspruchungszustand der Dübel nach der Lastaufteilung: Zug_und_Querlast ist der
    /// Normalfall (Vorgabewert), Biegung heißt, dass die Platte nur auf Druck aufliegt und kein
    /// Dübel Zug erhält; BerechnungMoeglich kennzeichnet eine noch nicht aufgeteilte Last.
    /// </summary>
    [Serializable]
    public enum Duebelbeanspruchung
    {
        Zug_und_Querlast = 0,
        BerechnungMoeglich = 1,
        Biegung = 2
    }

    /// <summary>
    /// Index in t_Bemessungsdaten2.Einzelergebnis, eine Stelle je Versagensart. Der Code nennt
    /// dieselben Stellen in mehreren Namensfamilien, die hier als Aliasse stehen.
    /// </summary>
    [Serializable]
    public enum Ergebnis
    {
        /// <summary>Stahlversagen unter Zug</summary>
        Beta_N_s = 0,
        /// <summary>Herausziehen</summary>
        Beta_N_p = 1,
        /// <summary>Betonausbruch</summary>
        Beta_N_c = 2,
        /// <summary>Spalten</summary>
        Beta_Nsp = 3,
        /// <summary>Stahlversagen unter Querlast (ggf. mit Hebelarm)</summary>
        Beta_V_s = 4,
        /// <summary>Betonausbruch auf der lastabgewandten Seite (Pry-out)</summary>
        Beta_Pry = 5,
        /// <summary>Betonkantenbruch</summary>
        Beta_V_c = 6,
        /// <summary>Herausziehen unter Querlast</summary>
        Beta_V_p = 7,
        /// <summary>Interaktion βN + βV</summary>
        Interaktion = 8,
        /// <summary>Grenzwert der Interaktion</summary>
        InteraktionGrenze = 9,

        emsd_za = Beta_N_s,
        emsd_pp = Beta_N_p,
        emsd_cc = Beta_N_c,
        emsd_cs = Beta_Nsp,
        emsd_la = Beta_V_s,
        emsd_bp = Beta_Pry,
        emsd_cpk = Beta_V_c,
        emsd_pk = Interaktion,

        Stahl = Beta_N_s,
        LastEinleittungAbheben = Beta_N_p,
        LastEinleittungBreite = Beta_N_c,
        BauteilSpalten = Beta_Nsp,
        QuerAnker = Beta_V_s,
        QuerAbplatzung = Beta_Pry,
        QuerBetonKantenbruch = Beta_V_c,
        InteraktionZug = Interaktion,
        InteraktionZugInteraktionQuer = InteraktionGrenze,
        BetonBruch = Beta_N_c,

        Zugnachweis = Beta_N_s,
        DruckEinzelzug = Beta_N_p,
        DruckZuggruppen = Beta_N_c,
        SchubNormal = Beta_Nsp,
        RechnerischeMomente = Beta_V_s,
        Anschluss = Beta_Pry,
        RechnerischeMomenteFlaechenlager = Beta_V_c,
        RechnerischeMomenteEinachsigeEindeckung = Beta_V_p,

        Beton = Beta_V_c,
        Pryout = Beta_Pry,
        Stahlgelenk = Beta_V_p,
        CalculateBetonbruch = Beta_N_c,
        CalculateSpalten = Beta_Nsp,
        CalculatePryout = Beta_Pry,
        CalculateKantenbruch = Beta_V_c
    }
}
