/*
 * String constants grouped by region, each giving one fixed identifier that other code can share
 * instead of repeating the literal. Most values equal the member name. Digit suffixes 1 to 4 tie
 * members to the Wand, Kran, Versatz and Spitzend regions, so the same base name, such as
 * Wanddicke or Fugenlaenge, exists once per region. Because these are const fields, the compiler
 * copies each value into every referencing call site, so a changed value reaches other assemblies
 * only after they are recompiled.
 */
namespace Solmelix.VS
{
    public static class Idents
    {
        #region Wand

        /// <summary>
        /// Suffix 1 marks the Wand keys, split into Par, Senk and Zug pairs, each with a g and a q
        /// variant.
        /// </summary>
        public const string Wanddicke1 = "Wanddicke1";
        public const string Fugenlaenge1 = "Fugenlaenge1";

        public const string Lastg1Par = "Lastg1Par";
        public const string Lastq1Par = "Lastq1Par";
        public const string Lastg1Senk = "Lastg1Senk";
        public const string Lastq1Senk = "Lastq1Senk";

        public const string Lastg1Zug = "Lastg1Zug";
        public const string Lastq1Zug = "Lastq1Zug";

        public const string Sonder1 = "Sonder1";

        #endregion

        #region Kran

        /// <summary>
        /// Suffix 2 marks the Kran keys, which add Wandlaenge2 and AnzFT2 and use Linie and Einzel
        /// pairs instead of Par and Senk.
        /// </summary>
        public const string Wanddicke2 = "Wanddicke2";
        public const string Fugenlaenge2 = "Fugenlaenge2";
        public const string Wandlaenge2 = "Wandlaenge2";

        public const string AnzFT2 = "AnzFT2";
        public const string Lastg2Linie = "Lastg2Linie";
        public const string Lastq2Linie = "Lastq2Linie";

        public const string Lastg2Einzel = "Lastg2Einzel";
        public const string Lastq2Einzel = "Lastq2Einzel";

        #endregion

        #region Versatz

        /// <summary>
        /// Suffix 3 marks the Versatz keys, the largest group, including the Col3 keys and four
        /// numbered FT height keys beside AnzFT3.
        /// </summary>
        public const string HoeheCol3 = "HoeheCol3";
        public const string BreiteCol3 = "BreiteCol3";
        public const string DickeCol3 = "DickeCol3";
        public const string Raster3 = "Raster3";

        public const string Wanddicke3 = "Wanddicke3";
        public const string AnzFT3 = "AnzFT3";
        public const string WandAufgelagert3 = "WandAufgelagert3";
        public const string FT1Hoehe3 = "FT1Hoehe3";
        public const string FT2Hoehe3 = "FT2Hoehe3";
        public const string FT3Hoehe3 = "FT3Hoehe3";
        public const string FT4Hoehe3 = "FT4Hoehe3";
        public const string Fugenlaenge3 = "Fugenlaenge3";
        public const string Lastg3Linie = "Lastg3Linie";
        public const string Lastq3Linie = "Lastq3Linie";
        public const string Lastg3Eigen = "Lastg3Eigen";
        public const string Lastg3Ausbau = "Lastg3Ausbau";
        public const string Lastw3 = "Lastw3";

        public const string Lastg3Zug = "Lastg3Zug";
        public const string Lastq3Zug = "Lastq3Zug";
        public const string Sonder3 = "Sonder3";

        #endregion

        #region Spitzend

        /// <summary>
        /// Spitzend has two Wanddicke keys, told apart by _1 and _2, where every other region has
        /// one.
        /// </summary>
        public const string Wanddicke4_1 = "Wanddicke4_1";
        public const string Wanddicke4_2 = "Wanddicke4_2";
        public const string Ueberstand4 = "Ueberstand4";
        public const string Fugenlaenge4 = "Fugenlaenge4";

        public const string Lastg4Par = "Lastg4Par";
        public const string Lastq4Par = "Lastq4Par";
        public const string Lastg4Senk = "Lastg4Senk";
        public const string Lastq4Senk = "Lastq4Senk";

        public const string Lastg4Zug = "Lastg4Zug";
        public const string Lastq4Zug = "Lastq4Zug";

        public const string Sonder4 = "Sonder4";

        #endregion

        #region allgemein

        /// <summary>
        /// Carries no digit suffix, so it is a different key from Fugenlaenge1 to Fugenlaenge4.
        /// </summary>
        public const string Fugenlaenge = "Fugenlaenge";

        #endregion

        #region Password

        public const string BoxIndex = "BoxIndex";
        public const string BetonIndex = "BetonIndex";
        public const string Moertel = "Moertel";
        public const string WandSystem = "WandSystem";
        public const string VSSystem = "VSSystem";

        /// <summary>
        /// Plus, Slim and Box each repeat the same four-key pattern: Rand, Abstand, and an
        /// Rb-prefixed variant of each.
        /// </summary>
        public const string RandPlus = "RandPlus";
        public const string AbstandPlus = "AbstandPlus";
        public const string RbRandPlus = "RbRandPlus";
        public const string RbAbstandPlus = "RbAbstandPlus";

        /// <summary>
        /// Entered text and chosen mode of the Plus edge and spacing dialog; each mode value names
        /// the option chosen in the dialog.
        /// </summary>
        public const string RandPlusText = "RandPlusText";
        public const string AbstandPlusText = "AbstandPlusText";
        public const string RandPlusMode = "RandPlusMode";
        public const string AbstandPlusMode = "AbstandPlusMode";
        /// <summary>
        /// Rand and Abstand modes share the strings "Ah" and "Vh", so a mode value alone does not
        /// say which field it belongs to; only the Abstand mode adds "VhEco" and "Free".
        /// </summary>
        public const string RandPlusModeAh = "Ah";
        public const string RandPlusModeVh = "Vh";
        public const string AbstandPlusModeAh = "Ah";
        public const string AbstandPlusModeVh = "Vh";
        public const string AbstandPlusModeVhEco = "VhEco";
        public const string AbstandPlusModeFree = "Free";

        public const string RandSlim = "RandSlim";
        public const string AbstandSlim = "AbstandSlim";
        public const string RbRandSlim = "RbRandSlim";
        public const string RbAbstandSlim = "RbAbstandSlim";

        public const string RandBox = "RandBox";
        public const string AbstandBox = "AbstandBox";
        public const string RbRandBox = "RbRandBox";
        public const string RbAbstandBox = "RbAbstandBox";

        #endregion

        #region Graphics

        public const string PaintEvent = "PaintEvent";

        #endregion

        #region Brandschutz

        /// <summary>
        /// The value is "BmessungOk", not the member name, so anything comparing the raw string
        /// must use that spelling.
        /// </summary>
        public const string BemessungOk = "BmessungOk";
        public const string BrandNachweis = "BrandNachweis";
        public const string Widerstandsklasse = "Widerstandsklasse";

        /// <summary>
        /// The W and S suffixes pair each Brandbeanspruchung key with the Ausnutzung key of the
        /// same letter.
        /// </summary>
        public const string BrandbeanspruchungW = "BrandbeanspruchungW";
        public const string AusnutzungW = "AusnutzungW";

        public const string BrandbeanspruchungS = "BrandbeanspruchungS";
        public const string AusnutzungS = "AusnutzungS";


        #endregion
    }
}
