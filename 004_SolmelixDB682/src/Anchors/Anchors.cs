/*
 * The anchor catalogue of the DB682 module. AnchorPool reads it from the tab-separated data file
 * Data/DB682Anchors.txt beside the module assembly (one line per anchor, first line the column
 * names) and groups the anchors by family and material; one anchor is the selected one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Solmelix.Base;

namespace Solmelix.DB682.Anchors
{
    public enum Material
    {
        Stahl,
        ReinesAluminium,
        VormontierteGesamteinheit,
        LegierteAluminiumLegierung
    }

    /// <summary>Kennwerte eines Dübels (kN, Nm, mm).</summary>
    public class Anchor
    {
        public AnchorFamily Family { get; internal set; }
        public Material Material { get; internal set; }
        public string ArtComplete { get; internal set; }
        public string BestellNr { get; internal set; }
        public int Size { get; internal set; }
        public short Hef { get; internal set; }
        public double As { get; internal set; }
        public double Dnom { get; internal set; }
        public double Lf { get; internal set; }
        public double Nrks { get; internal set; }
        public double Vrks { get; internal set; }
        public double Mrks { get; internal set; }
        public double NrkpCracked { get; internal set; }
        public double NrkpUncracked { get; internal set; }
        public double GammaMsN { get; internal set; }
        public double GammaMsV { get; internal set; }
        public double GammaMsVb { get; internal set; }
        public double GammaMcN_cr { get; internal set; }
        public double GammaMcN_uncr { get; internal set; }
        public double GammaMpN_cr { get; internal set; }
        public double GammaMpN_uncr { get; internal set; }
        public double GammaMcV { get; internal set; }
        public double GammaMcpV { get; internal set; }
        public double KPryout { get; internal set; }
        public double Scrn { get; internal set; }
        public double Ccrn { get; internal set; }
        public double ScrnSplit { get; internal set; }
        public double CcrnSplit { get; internal set; }
        public double Hmin { get; internal set; }
        public double Smin { get; internal set; }
        public double Cmin { get; internal set; }
        public string Montage_Rd { get; internal set; }
        public string Montage_D { get; internal set; }
        public string Montage_i { get; internal set; }
        public string Montage_Lth { get; internal set; }
        public string Montage_ds { get; internal set; }
        public string Montage_L { get; internal set; }
        public string Montage_h { get; internal set; }
        public double MaxInstallDrehmoment { get; internal set; }
        public double MinEinschraubtiefe { get; internal set; }
        public double MaxEinschraubtiefe { get; internal set; }
        public double Durchgangsloch { get; internal set; }

        public string GetMaterialCaption()
        {
            return Material.ToString();
        }

        /// <summary>Name of the anchor for the ribbon's anchor list; the article text already names the material.</summary>
        /// <summary>Name of the anchor in the reports: its article text.</summary>
        public string GetCaption(ITranslation translation)
        {
            return ArtComplete;
        }

        public string GetCaptionWithMaterial(ITranslation translation)
        {
            return ArtComplete;
        }

        public override string ToString()
        {
            return ArtComplete;
        }
    }

    /// <summary>Die Dübel einer Familie aus einem Werkstoff.</summary>
    public class AnchorMaterial : IEnumerable<Anchor>
    {
        internal readonly List<Anchor> Anchors = new List<Anchor>();

        public Material Material { get; internal set; }

        /// <summary>Der gewählte Dübel dieses Werkstoffs (der erste, solange keiner gewählt ist).</summary>
        public Anchor Selected { get; set; }

        public string GetCaption(ITranslation translation)
        {
            return Material.ToString();
        }

        public IEnumerator<Anchor> GetEnumerator() => Anchors.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Eine Dübelfamilie (Dübeltyp), gegliedert nach Werkstoff.</summary>
    public class AnchorFamily : IEnumerable<AnchorMaterial>
    {
        internal readonly List<AnchorMaterial> Materials = new List<AnchorMaterial>();

        public int Id { get; internal set; }
        public string Name { get; internal set; }

        public AnchorMaterial Selected { get; set; }

        public Anchor SelectedAnchor => Selected.Selected;

        public string GetCaption(ITranslation translation)
        {
            return Name;
        }

        public IEnumerator<AnchorMaterial> GetEnumerator() => Materials.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Alle Dübel aus der Datendatei; SelectedAnchor ist der gewählte.</summary>
    public class AnchorPool : IEnumerable<AnchorFamily>
    {
        public const string DataFile = "DB682Anchors.txt";

        private readonly List<AnchorFamily> families = new List<AnchorFamily>();
        private Anchor selectedAnchor;

        public AnchorPool() : this(Path.Combine(Path.GetDirectoryName(new Uri(typeof(AnchorPool).Assembly.CodeBase).LocalPath) ?? "", "Data", DataFile))
        {
        }

        public AnchorPool(string fileName)
        {
            string[] columns = null;
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] cells = line.Split('\t');
                if (columns == null)
                {
                    columns = cells;
                    continue;
                }
                Add(cells.Select((cell, i) => new { cell, i }).ToDictionary(c => columns[c.i], c => c.cell));
            }
            SelectedAnchor = families[0].SelectedAnchor;
        }

        private void Add(Dictionary<string, string> v)
        {
            Func<string, double> d = name => double.Parse(v[name], CultureInfo.InvariantCulture);
            int familyId = int.Parse(v["FamilyId"], CultureInfo.InvariantCulture);
            AnchorFamily family = families.FirstOrDefault(f => f.Id == familyId);
            if (family == null)
            {
                family = new AnchorFamily { Id = familyId, Name = v["Family"] };
                families.Add(family);
            }
            Material material = (Material)Enum.Parse(typeof(Material), v["Material"]);
            AnchorMaterial anchorMaterial = family.Materials.FirstOrDefault(m => m.Material == material);
            if (anchorMaterial == null)
            {
                anchorMaterial = new AnchorMaterial { Material = material };
                family.Materials.Add(anchorMaterial);
                if (family.Selected == null) family.Selected = anchorMaterial;
            }
            Anchor anchor = new Anchor
            {
                Family = family,
                Material = material,
                ArtComplete = v["ArtComplete"],
                BestellNr = v["BestellNr"],
                Size = (int)d("Size"),
                Hef = (short)d("Hef"),
                As = d("As"),
                Dnom = d("Dnom"),
                Lf = d("Lf"),
                Nrks = d("Nrks"),
                Vrks = d("Vrks"),
                Mrks = d("Mrks"),
                NrkpCracked = d("NrkpCracked"),
                NrkpUncracked = d("NrkpUncracked"),
                GammaMsN = d("GammaMsN"),
                GammaMsV = d("GammaMsV"),
                GammaMsVb = d("GammaMsVb"),
                GammaMcN_cr = d("GammaMcN_cr"),
                GammaMcN_uncr = d("GammaMcN_uncr"),
                GammaMpN_cr = d("GammaMpN_cr"),
                GammaMpN_uncr = d("GammaMpN_uncr"),
                GammaMcV = d("GammaMcV"),
                GammaMcpV = d("GammaMcpV"),
                KPryout = d("KPryout"),
                Scrn = d("Scrn"),
                Ccrn = d("Ccrn"),
                ScrnSplit = d("ScrnSplit"),
                CcrnSplit = d("CcrnSplit"),
                Hmin = d("Hmin"),
                Smin = d("Smin"),
                Cmin = d("Cmin"),
                Montage_Rd = v["Montage_Rd"],
                Montage_D = v["Montage_D"],
                Montage_i = v["Montage_i"],
                Montage_Lth = v["Montage_Lth"],
                Montage_ds = v["Montage_ds"],
                Montage_L = v["Montage_L"],
                Montage_h = v["Montage_h"],
                MaxInstallDrehmoment = d("MaxInstallDrehmoment"),
                MinEinschraubtiefe = d("MinEinschraubtiefe"),
                MaxEinschraubtiefe = d("MaxEinschraubtiefe"),
                Durchgangsloch = d("Durchgangsloch")
            };
            anchorMaterial.Anchors.Add(anchor);
            if (anchorMaterial.Selected == null) anchorMaterial.Selected = anchor;
        }

        public IEnumerable<Anchor> Anchors => families.SelectMany(f => f.Materials).SelectMany(m => m.Anchors);

        /// <summary>Die Familie des gewählten Dübels.</summary>
        public AnchorFamily Selected => SelectedAnchor.Family;

        public Anchor SelectedAnchor
        {
            get { return selectedAnchor; }
            set
            {
                selectedAnchor = value;
                AnchorMaterial material = value.Family.Materials.First(m => m.Anchors.Contains(value));
                material.Selected = value;
                value.Family.Selected = material;
            }
        }

        /// <summary>Der Dübel mit dieser Artikelbezeichnung; unbekannte Bezeichnungen geben den ersten Dübel.</summary>
        public Anchor FindAnchorByArtNr(string artComplete)
        {
            return Anchors.FirstOrDefault(a => a.ArtComplete == artComplete) ?? Anchors.First();
        }

        public IEnumerator<AnchorFamily> GetEnumerator() => families.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
